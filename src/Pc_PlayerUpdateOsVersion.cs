/*
 * Lookup of OS version names, each carrying an OsType string alongside it.
 */
namespace TelleRo.Cms.EF.Entities
{
    public class PlayerUpdateOsVersion
    {
        public string Name { get; set; }

        public string OsType { get; set; }
    }
}

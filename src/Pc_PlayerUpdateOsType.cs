/*
 * Single-column lookup of OS type names; PlayerUpdate.OsType holds such a name as plain text.
 */
namespace TelleRo.Cms.EF.Entities
{
    public class PlayerUpdateOsType
    {
        public string Name { get; set; }
    }
}

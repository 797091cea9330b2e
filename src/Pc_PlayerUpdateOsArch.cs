/*
 * Single-column lookup of architecture names; PlayerUpdate.OsArch holds such a name as plain text.
 */
namespace TelleRo.Cms.EF.Entities
{
    public class PlayerUpdateOsArch
    {
        public string Name { get; set; }
    }
}

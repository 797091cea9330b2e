/*
 * Single-column lookup of release type names, matched by PlayerUpdate.ReleaseType as text.
 */
namespace TelleRo.Cms.EF.Entities
{
    public class PlayerUpdateReleaseType
    {
        public string Name { get; set; }
    }
}

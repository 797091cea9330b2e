/*
 * Lookup entity with a single string Name and no other columns.
 */
namespace TelleRo.Cms.EF.Entities
{
    public class PlayerUpdateFileContainerType
    {
        public string Name { get; set; }
    }
}

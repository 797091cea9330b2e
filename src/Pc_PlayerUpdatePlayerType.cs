/*
 * Single-column lookup of player type names, matched by PlayerUpdate.PlayerType as text.
 */
namespace TelleRo.Cms.EF.Entities
{
    public class PlayerUpdatePlayerType
    {
        public string Name { get; set; }
    }
}

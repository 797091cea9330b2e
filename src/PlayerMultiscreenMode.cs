/*
 * Represents a multiscreen mode whose only member is a string key.
 */
namespace TelleRo.Cms.EF.Entities.PlayerMultiscreen
{
    public partial class PlayerMultiscreenMode
    {
        
                public string Id { get; set; } // Id (Primary key)
        
    }
}

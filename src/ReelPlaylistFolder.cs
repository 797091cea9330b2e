/*
 * Holds a client's reel playlist folder: a name, a client-root flag, and integer Left and Right
 * values beside the Id.
 */
using System;
namespace TelleRo.Cms.EF.Entities
{
    public partial class ReelPlaylistFolder
    {
        
                public Guid ClientId { get; set; } // ClientId
        
                public int Id { get; set; } // Id (Primary key)
        
                public bool IsClientRoot { get; set; } // IsClientRoot
        
                public int Left { get; set; } // Left
        
                public string Name { get; set; } // Name
        
                public int Right { get; set; } // Right
        
    }
}

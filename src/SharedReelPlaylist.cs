/*
 * Marks a playlist as shared with a user, pairing a PlaylistId with a UserId and nothing else.
 */
using System;
namespace TelleRo.Cms.EF.Entities
{
    public partial class SharedReelPlaylist
    {
                public SharedReelPlaylist()
                {
                }
        
                public Guid PlaylistId { get; set; } // PlaylistId (Primary key)
        
                public Guid UserId { get; set; } // UserId (Primary key)
        
    }
}

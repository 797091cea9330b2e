/*
 * Stores a URL string for a track, keyed by TrackId, so each track has one URL.
 */
using System;
namespace TelleRo.Cms.EF.Entities.PlaylistTracks
{
    public partial class PlaylistTrackUrlEntity
    {
        
                public Guid TrackId { get; set; } // TrackId (Primary key)
        
                public string Url { get; set; } // Url
        
    }
}

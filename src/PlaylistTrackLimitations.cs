/*
 * Holds a UTC date range, DateFrom to DateTo, for one track; PlaylistTrackLimitationsMapping makes
 * TrackId the key, so each track has at most one such range.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
namespace TelleRo.Cms.EF.Entities.PlaylistTracks
{
    public partial class PlaylistTrackLimitations
    {
        
                public Guid TrackId { get; set; } // TrackId
        
                /// <summary>
                /// UTC
                ///
                /// </summary>
                public DateTime DateFrom { get; set; } // DateFrom
        
                /// <summary>
                /// UTC
                ///
                /// </summary>
                public DateTime DateTo { get; set; } // DateTo
        
    }
}

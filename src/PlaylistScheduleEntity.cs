/*
 * Describes when a bundle is scheduled: a UTC date range, a start and end TimeSpan, weekdays kept
 * as text, a percent value and a shuffle flag, all owned by one client. Schedule templates reach
 * these rows through the ScheduleTemplatePlaylistScheduleMap entries in
 * ScheduleTemplatePlaylistScheduleMaps.
 */
using System;
using TelleRo.Cms.EF.Entities.Attributes;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using TelleRo.Cms.EF.Entities;
namespace TelleRo.Cms.EF.Entities.ScheduleTemplates
{
    public partial class PlaylistScheduleEntity
    {
                public PlaylistScheduleEntity()
                {
                    // The map list starts empty so template links can be added to a new schedule
                    // without a null check.
                    this.ScheduleTemplatePlaylistScheduleMaps = new List<ScheduleTemplatePlaylistScheduleMap>();
                }
        
                    /// <summary>
                    /// UTC
                    /// </summary>
                public DateTime DateEnd { get; set; } // DateEnd
        
                    /// <summary>
                    /// UTC
                    /// </summary>
                public DateTime DateStart { get; set; } // DateStart
        
                /// <summary>
                /// Non-nullable, so every schedule carries a bundle key; the Bundle itself is
                /// exposed by Playlist.
                /// </summary>
                public Guid ForPlaylistId { get; set; } // ForPlaylistId
        
                public long Id { get; set; } // Id (Primary key)
        
                /// <summary>
                /// Client key behind the Client navigation.
                /// </summary>
                public Guid OwnedByClientId { get; set; } // OwnedByClientId
        
                public short Percent { get; set; } // Percent
        
                public bool Shuffle { get; set; } // Shuffle
        
                /// <summary>
                /// TimeStart and TimeEnd are TimeSpan values kept apart from the DateTime range in
                /// DateStart and DateEnd.
                /// </summary>
                public TimeSpan TimeEnd { get; set; } // TimeEnd
        
                public TimeSpan TimeStart { get; set; } // TimeStart
        
                public string WeekDaysStr { get; set; } // WeekDaysStr
        
                public virtual Client Client { get; set; } // FK_PlaylistScheduleEntity_Clients
        
                public virtual Bundle Playlist { get; set; } // FK_PlaylistScheduleEntity_bundles
        
                public virtual ICollection<ScheduleTemplatePlaylistScheduleMap> ScheduleTemplatePlaylistScheduleMaps { get; set; } // ScheduleTemplatePlaylistScheduleMap.FK_ScheduleTemplatePlaylistScheduleMap_PlaylistSchedulePlaylistScheduleEntity
        
    }
}

/*
 * Describes a named schedule template owned by a client, with a media catalog id, UTC creation and
 * update times and the user behind it. The template groups playlist schedules through
 * ScheduleMaps, each entry joining this template's Id to one PlaylistScheduleEntity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using TelleRo.Cms.EF.Entities;
using TelleRo.Cms.EF.Entities.Attributes;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
namespace TelleRo.Cms.EF.Entities.ScheduleTemplates
{
    public partial class ScheduleTemplateEntity
    {
        public ScheduleTemplateEntity()
        {
            // ScheduleMaps starts empty so schedules can be attached to a new template without a
            // null check.
            ScheduleMaps = new List<ScheduleTemplatePlaylistScheduleMap>();
        }
        
                public virtual Client Client { get; set; } // FK_ScheduleTemplateEntity_Clients
        
                public int MediaCatalogId { get; set; } // MediaCatalogId
        
                /// <summary>
                /// UTC
                ///
                /// </summary>
                [DateTimeKind(DateTimeKind.Utc)]
                public DateTime CreatedAtUtc { get; set; } // CreatedAtUtc
        
                /// <summary>
                /// Создал расписание илиобновил его
                ///
                /// </summary>
                public Guid CreatedByUserId { get; set; } // CreatedByUserId
        
                public long Id { get; set; } // Id (Primary key)
        
                public string Name { get; set; } // Name
        
                /// <summary>
                /// Client key; the Client navigation exposes the owning row.
                /// </summary>
                public Guid OwnedByClientId { get; set; } // OwnedByClientId
        
                /// <summary>
                /// UTC
                ///
                /// </summary>
                [DateTimeKind(DateTimeKind.Utc)]
                public DateTime UpdatedAtUtc { get; set; } // UpdatedAtUtc
        
                /// <summary>
                /// Navigation for the relationship named FK_ScheduleTemplateEntity_User;
                /// UserAccount.ScheduleTemplates holds the reverse side.
                /// </summary>
                public virtual UserAccount UserAccount { get; set; } // FK_ScheduleTemplateEntity_User
        
                public virtual ICollection<ScheduleTemplatePlaylistScheduleMap> ScheduleMaps { get; set; } // ScheduleTemplatePlaylistScheduleMap.FK_ScheduleTemplatePlaylistScheduleMap_ScheduleTemplateEntity
        
    }
}

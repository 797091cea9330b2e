/*
 * Joins schedule templates to playlist schedules; both ids are marked as key, and each side has a
 * navigation whose collection is ScheduleMaps on the template and
 * ScheduleTemplatePlaylistScheduleMaps on the schedule.
 */
namespace TelleRo.Cms.EF.Entities.ScheduleTemplates
{
    public partial class ScheduleTemplatePlaylistScheduleMap
    {
        
                public virtual PlaylistScheduleEntity PlaylistSchedule { get; set; } // FK_ScheduleTemplatePlaylistScheduleMap_PlaylistSchedulePlaylistScheduleEntity
        
                public long PlaylistScheduleId { get; set; } // PlaylistScheduleId (Primary key)
        
                public virtual ScheduleTemplateEntity ScheduleTemplate { get; set; } // FK_ScheduleTemplatePlaylistScheduleMap_ScheduleTemplateEntity
        
                public long ScheduleTemplateId { get; set; } // ScheduleTemplateId (Primary key)
        
    }
}

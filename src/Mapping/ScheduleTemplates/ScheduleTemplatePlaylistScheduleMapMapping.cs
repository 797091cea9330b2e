/*
 * Maps the join table between schedule templates and playlist schedules. The composite key allows
 * a schedule to appear in many templates, but only once per template. Each row needs both ends to
 * exist.
 */
using TelleRo.Cms.EF.Entities.ScheduleTemplates;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping.ScheduleTemplates
{
    public class ScheduleTemplatePlaylistScheduleMapMapping : EntityTypeConfiguration<ScheduleTemplatePlaylistScheduleMap>
    {
        public ScheduleTemplatePlaylistScheduleMapMapping()
        {
            // === Primary Key ===
            this.HasKey(k => new
                {
                    k.ScheduleTemplateId,
                    k.PlaylistScheduleId
                });

            // === Table & Column Mappings ===
            this.ToTable("playlist_schedule_templates-playlist_schedules-map");

            this.Property(p => p.PlaylistScheduleId)
                .HasColumnName("PlaylistScheduleId");

            this.Property(p => p.ScheduleTemplateId)
                .HasColumnName("ScheduleTemplateId");

            // === Relationships ===
            this.HasRequired(r => r.PlaylistSchedule)
                .WithMany(m => m.ScheduleTemplatePlaylistScheduleMaps)
                .HasForeignKey(k => k.PlaylistScheduleId);

            // The collection names differ on each side: templates reach their rows through
            // ScheduleMaps, while schedules use ScheduleTemplatePlaylistScheduleMaps.
            this.HasRequired(r => r.ScheduleTemplate)
                .WithMany(m => m.ScheduleMaps)
                .HasForeignKey(k => k.ScheduleTemplateId);
        }
    }
}

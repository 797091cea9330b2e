/*
 * Maps playlist schedule entries to playlist_schedule_templates_schedules and links each entry to
 * a client and a playlist. Date and time bounds, a percent, a shuffle flag and a weekday string
 * are mapped column by column. Templates reach these rows through the separate
 * template-to-schedule map table rather than a foreign key here.
 */
using TelleRo.Cms.EF.Entities.ScheduleTemplates;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping.ScheduleTemplates
{
    public class PlaylistScheduleMapping : EntityTypeConfiguration<PlaylistScheduleEntity>
    {
        public PlaylistScheduleMapping()
        {
            // === Primary Key ===
            this.HasKey(k => k.Id);

            // === Table & Column Mappings ===
            this.ToTable("playlist_schedule_templates_schedules");
            this.Property(p => p.Id)
                .HasColumnName("Id");

            this.Property(p => p.OwnedByClientId)
                .HasColumnName("OwnedByClientId");

            this.Property(p => p.DateEnd)
                .HasColumnName("DateEnd");

            this.Property(p => p.DateStart)
                .HasColumnName("DateStart");

            this.Property(p => p.ForPlaylistId)
                .HasColumnName("ForPlaylistId");

            this.Property(p => p.Percent)
                .HasColumnName("Percent");

            this.Property(p => p.Shuffle)
                .HasColumnName("Shuffle");

            this.Property(p => p.TimeEnd)
                .HasColumnName("TimeEnd");

            this.Property(p => p.TimeStart)
                .HasColumnName("TimeStart");

            // The property name and the column name differ, so this line is the only place that
            // ties WeekDaysStr to the WeekDays column.
            this.Property(p => p.WeekDaysStr)
                .HasColumnName("WeekDays");

            // === Relationships ===
            this.HasRequired(r => r.Client)
                .WithMany(m => m.PlaylistSchedules)
                .HasForeignKey(k => k.OwnedByClientId);

            // Both relationships are required. A schedule must reference an existing client
            // through OwnedByClientId and an existing playlist through ForPlaylistId. Each
            // schedule then appears in that client's and that playlist's PlaylistSchedules
            // collections.
            this.HasRequired(r => r.Playlist)
                .WithMany(m => m.PlaylistSchedules)
                .HasForeignKey(k => k.ForPlaylistId);
        }
    }
}

/*
 * Maps advert schedules that carry an IntervalMinutes value to the
 * advert_minutes_interval_schedules table, with date and time bounds, a priority, week days stored
 * as text and one required playlist.
 */
using TelleRo.Cms.EF.Entities.AdvertSchedules;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping.AdvertSchedules
{
    public class AdvertIntervalMinutesScheduleMapping : EntityTypeConfiguration<AdvertIntervalMinutesSchedule>
    {
        public AdvertIntervalMinutesScheduleMapping()
        {
            this.HasKey(k => k.ScheduleId);

            this.ToTable("advert_minutes_interval_schedules");
            // The column names here match the property names; setting them explicitly keeps the
            // columns fixed even if a property is renamed.
            this.Property(p => p.ScheduleId)
                .HasColumnName("ScheduleId");
            this.Property(p => p.Priority)
                .HasColumnName("Priority");
            this.Property(p => p.DateEnd)
                .HasColumnName("DateEnd");
            this.Property(p => p.DateStart)
                .HasColumnName("DateStart");
            this.Property(p => p.PlaylistId)
                .HasColumnName("PlaylistId");
            this.Property(p => p.TimeEnd)
                .HasColumnName("TimeEnd");
            this.Property(p => p.TimeStart)
                .HasColumnName("TimeStart");
            this.Property(p => p.IntervalMinutes)
                .HasColumnName("IntervalMinutes");
            // The WeekDaysStr property is stored under the column name WeekDays, so changing
            // either name without the other breaks reads and writes.
            this.Property(p => p.WeekDaysStr)
                .HasColumnName("WeekDays");
            // Each schedule must reference a playlist, and the playlist's IntervalMinuteSchedules
            // collection is the inverse side of this link.
            this.HasRequired(r => r.Playlist)
                .WithMany(m => m.IntervalMinuteSchedules)
                .HasForeignKey(fk => fk.PlaylistId);
        }
    }
}

/*
 * Maps AdvertExactTimeSchedule onto advert_exact_time_schedules, keyed by ScheduleId. It links
 * each schedule to a required playlist and stores the times and weekdays as string columns.
 */
namespace TelleRo.Cms.EF.Entities.Mapping.AdvertSchedules
{
    using System.Data.Entity.ModelConfiguration;

    using TelleRo.Cms.EF.Entities.AdvertSchedules;

    public class AdvertExactTimeScheduleMapping : EntityTypeConfiguration<AdvertExactTimeSchedule>
    {
        public AdvertExactTimeScheduleMapping()
        {
            // Primary Key
            this.HasKey(k => k.ScheduleId);

            // Table & Column Mappings
            this.ToTable("advert_exact_time_schedules");
            this.Property(p => p.ScheduleId).HasColumnName("ScheduleId");
            this.Property(p => p.Priority).HasColumnName("Priority");
            this.Property(p => p.DateEnd).HasColumnName("DateEnd");
            this.Property(p => p.DateStart).HasColumnName("DateStart");
            // PlaylistId is also the foreign key to the required Playlist, whose
            // ExactTimeSchedules collection holds these schedules, so a schedule cannot be saved
            // without a playlist id.
            this.Property(p => p.PlaylistId).HasColumnName("PlaylistId");
            // TimesAtStr and WeekDaysStr are stored in the columns TimesAt and WeekDays; the Str
            // suffix exists only on the entity side.
            this.Property(p => p.TimesAtStr).HasColumnName("TimesAt");
            this.Property(p => p.WeekDaysStr).HasColumnName("WeekDays");

            // Relationships
            this.HasRequired(r => r.Playlist).WithMany(m => m.ExactTimeSchedules).HasForeignKey(fk => fk.PlaylistId);
        }
    }
}

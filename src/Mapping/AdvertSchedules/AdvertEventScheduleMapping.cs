/*
 * Maps AdvertEventSchedule onto advert_event_schedules with ScheduleId as its single-column key.
 * EventId, PlaylistId and SuppressAds are mapped only as plain columns, because no relationship is
 * configured in this class.
 */
namespace TelleRo.Cms.EF.Entities.Mapping.AdvertSchedules
{
    using System.Data.Entity.ModelConfiguration;

    using TelleRo.Cms.EF.Entities.AdvertSchedules;

    public class AdvertEventScheduleMapping : EntityTypeConfiguration<AdvertEventSchedule>
    {
        public AdvertEventScheduleMapping()
        {
            // Primary Key
            this.HasKey(k => k.ScheduleId);

            // Table & Column Mappings
            this.ToTable("advert_event_schedules");
            this.Property(p => p.ScheduleId).HasColumnName("ScheduleId");
            this.Property(p => p.EventId).HasColumnName("EventId");
            this.Property(p => p.PlaylistId).HasColumnName("PlaylistId");
            this.Property(p => p.SuppressAds).HasColumnName("SuppressAds");
        }
    }
}

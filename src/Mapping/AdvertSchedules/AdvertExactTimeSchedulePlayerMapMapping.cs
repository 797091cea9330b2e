/*
 * Maps the link table advert_exact_time_schedule_player_map, which joins exact-time schedules to
 * players. Its composite key of schedule id and player id allows each pair only once.
 */
namespace TelleRo.Cms.EF.Entities.Mapping.AdvertSchedules
{
    using System.Data.Entity.ModelConfiguration;

    using TelleRo.Cms.EF.Entities.AdvertSchedules;

    public class AdvertExactTimeSchedulePlayerMapMapping : EntityTypeConfiguration<AdvertExactTimeSchedulePlayerMap>
    {
        public AdvertExactTimeSchedulePlayerMapMapping()
        {
            // Primary Key
            this.HasKey(k => new { k.ScheduleId, k.PlayerId });

            // Table & Column Mappings
            this.ToTable("advert_exact_time_schedule_player_map");
            this.Property(p => p.ScheduleId).HasColumnName("ScheduleId");
            this.Property(p => p.PlayerId).HasColumnName("PlayerId");

            // Relationships
            this.HasRequired(r => r.Player).WithMany(m => m.AdvertExactTimeSchedulePlayerMaps).HasForeignKey(fk => fk.PlayerId);
            // Both parts of the key are also required foreign keys, so each row must point at an
            // existing player and an existing schedule. Each side exposes these rows through its
            // own AdvertExactTimeSchedulePlayerMaps collection.
            this.HasRequired(r => r.Schedule).WithMany(m => m.AdvertExactTimeSchedulePlayerMaps).HasForeignKey(fk => fk.ScheduleId);
        }
    }
}

/*
 * Maps the links between minute-interval advert schedules and players to the
 * advert_minutes_interval_schedule_player_map table, keyed by the schedule and player pair.
 */
using TelleRo.Cms.EF.Entities.AdvertSchedules;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping.AdvertSchedules
{
    public class AdvertIntervalMinutesPlayerMapMapping : EntityTypeConfiguration<AdvertIntervalMinutesPlayerMap>
    {
        public AdvertIntervalMinutesPlayerMapMapping()
        {
            // With this composite key, a player can be attached to a given schedule only once, but
            // it can still belong to many schedules.
            this.HasKey(k =>
                new
                {
                    ScheduleId = k.ScheduleId,
                    PlayerId = k.PlayerId
                });

            this.ToTable("advert_minutes_interval_schedule_player_map");
            this.Property(p => p.ScheduleId)
                .HasColumnName("ScheduleId");
            this.Property(p => p.PlayerId)
                .HasColumnName("PlayerId");
            // Both sides are required, so each link row must carry a player key and a schedule
            // key, and it appears in both entities' map collections.
            this.HasRequired(r => r.Player)
                .WithMany(m => m.AdvertIntervalMinutesPlayerMaps)
                .HasForeignKey(fk => fk.PlayerId);
            this.HasRequired(r => r.Schedule)
                .WithMany(m => m.AdvertIntervalMinutesPlayerMaps)
                .HasForeignKey(fk => fk.ScheduleId);
        }
    }
}

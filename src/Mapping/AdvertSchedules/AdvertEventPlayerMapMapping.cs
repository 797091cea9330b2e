/*
 * Maps AdvertEventPlayerMap onto advert_event_player_map, a link table whose key is the player id
 * and schedule id pair, so each player can appear at most once per schedule.
 */
namespace TelleRo.Cms.EF.Entities.Mapping.AdvertSchedules
{
    using System.Data.Entity.ModelConfiguration;

    using TelleRo.Cms.EF.Entities.AdvertSchedules;

    public class AdvertEventPlayerMapMapping : EntityTypeConfiguration<AdvertEventPlayerMap>
    {
        public AdvertEventPlayerMapMapping()
        {
            // Primary Key
            this.HasKey(k => new { k.PlayerId, k.ScheduleId });

            // Table & Column Mappings
            this.ToTable("advert_event_player_map");
            // PlayerId is also the foreign key to the required Player, whose AdvertEventPlayerMaps
            // collection lists these rows.
            this.Property(p => p.PlayerId).HasColumnName("PlayerId");
            this.Property(p => p.ScheduleId).HasColumnName("ScheduleId");

            // Relationships
            this.HasRequired(r => r.Player).WithMany(o => o.AdvertEventPlayerMaps).HasForeignKey(fk => fk.PlayerId);
        }
    }
}

/*
 * Entity Framework Code First configuration that maps AdvertEvent onto the advert_events table.
 * The key is the pair of event id and client id, and the event id is required and capped at 50
 * characters.
 */
namespace TelleRo.Cms.EF.Entities.Mapping.AdvertSchedules
{
    using System.Data.Entity.ModelConfiguration;

    using TelleRo.Cms.EF.Entities.AdvertSchedules;

    public class AdvertEventMapping : EntityTypeConfiguration<AdvertEvent>
    {
        public AdvertEventMapping()
        {
            // Primary Key
            this.HasKey(k => new { k.EventId, k.ClientId });

            // Properties
            this.Property(p => p.EventId).IsRequired().HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("advert_events");
            // The EventId property is stored in a column named Event rather than EventId.
            this.Property(p => p.EventId).HasColumnName("Event");
            this.Property(p => p.ClientId).HasColumnName("ClientId");
        }
    }
}

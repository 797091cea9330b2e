/*
 * Maps PlayerDistributivePlatformEntity onto player_distributives_platforms with an Id key and a
 * Name capped at 50 characters.
 */
namespace TelleRo.Cms.EF.Entities.Mapping.PlayerDistributives
{
    using System.Data.Entity.ModelConfiguration;

    using TelleRo.Cms.EF.Entities.PlayerDistributives;

    public class PlayerDistributivePlatformEntityMapping : EntityTypeConfiguration<PlayerDistributivePlatformEntity>
    {
        public PlayerDistributivePlatformEntityMapping()
        {
            // Primary Key
            this.HasKey(k => k.Id);

            // Properties
            this.Property(p => p.Name).HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("player_distributives_platforms");
            this.Property(p => p.Id).HasColumnName("Id");
            // The relationship below declares from the platform side the same required PlatformId
            // link that PlayerDistributiveEntityMapping declares from the distributive side.
            this.Property(p => p.Name).HasColumnName("Name");

            // Relationships
            this.HasMany(o => o.PlayerDistributives).WithRequired(r => r.PlatformEntity).HasForeignKey(fk => fk.PlatformId);
        }
    }
}

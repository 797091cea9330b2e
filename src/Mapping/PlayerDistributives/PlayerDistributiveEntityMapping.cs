/*
 * Maps PlayerDistributiveEntity onto player_distributives, keyed by Id. It caps the name, version,
 * file name and checksum strings at fixed lengths and gives every property an explicit column
 * name. Each distributive links to a required platform and an optional user, and the platform link
 * is also declared from the other side in PlayerDistributivePlatformEntityMapping.
 */
namespace TelleRo.Cms.EF.Entities.Mapping.PlayerDistributives
{
    using System.Data.Entity.ModelConfiguration;

    using TelleRo.Cms.EF.Entities.PlayerDistributives;

    public class PlayerDistributiveEntityMapping : EntityTypeConfiguration<PlayerDistributiveEntity>
    {
        public PlayerDistributiveEntityMapping()
        {
            // Primary Key
            this.HasKey(k => k.Id);

            // Properties
            this.Property(p => p.Name).HasMaxLength(50);
            this.Property(p => p.OsVersion).HasMaxLength(100);
            this.Property(p => p.PlayerVersion).HasMaxLength(100);
            this.Property(p => p.PlayerDistributiveFileName).HasMaxLength(1000);
            this.Property(p => p.UserManualFileName).HasMaxLength(1000);
            // SHA1CheckSum allows 1000 characters, which leaves ample room even though a SHA-1
            // digest written as hexadecimal takes only 40.
            this.Property(p => p.SHA1CheckSum).HasMaxLength(1000);

            // Table & Column Mappings
            this.ToTable("player_distributives");
            this.Property(p => p.Archived).HasColumnName("Archived");
            this.Property(p => p.Id).HasColumnName("Id");
            this.Property(p => p.Name).HasColumnName("Name");
            this.Property(p => p.OsVersion).HasColumnName("OsVersion");
            this.Property(p => p.PlatformId).HasColumnName("PlatformId");
            this.Property(p => p.PlayerDistributiveFileName).HasColumnName("PlayerDistributiveFileName");
            this.Property(p => p.PlayerVersion).HasColumnName("PlayerVersion");
            // ReleasedDateUtc maps to a column spelled ReleaseDateUtc, without the d, so renaming
            // either side alone breaks the mapping.
            this.Property(p => p.ReleasedDateUtc).HasColumnName("ReleaseDateUtc");
            this.Property(p => p.SHA1CheckSum).HasColumnName("SHA1CheckSum");
            this.Property(p => p.UpdatedAt).HasColumnName("UpdatedAt");
            this.Property(p => p.UserId).HasColumnName("UserId");
            this.Property(p => p.UserManualFileName).HasColumnName("UserManualFileName");

            // Relationships
            this.HasRequired(r => r.PlatformEntity).WithMany(m => m.PlayerDistributives).HasForeignKey(fk => fk.PlatformId);
            // The User link is optional, so UserId may be empty and a distributive can exist
            // without a user. PlatformId is required, so every row needs a platform.
            this.HasOptional(o => o.User).WithMany(m => m.PlayerDistributives).HasForeignKey(fk => fk.UserId);
        }
    }
}

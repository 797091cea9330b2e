/*
 * Maps OS version lookup rows to cmsos.player_update_os_version, with Name and OsType both
 * required and capped at 50 characters.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class PlayerUpdateOsVersionMap : EntityTypeConfiguration<PlayerUpdateOsVersion>
    {
        public PlayerUpdateOsVersionMap()
        {
            // Primary Key
            this.HasKey(k => k.Name);

            // Properties
            this.Property(t => t.Name)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.OsType)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("player_update_os_version", "cmsos");
            this.Property(t => t.Name).HasColumnName("Name");
            this.Property(t => t.OsType).HasColumnName("OsType");
        }
    }
}

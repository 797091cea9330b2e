/*
 * Maps the OS architecture lookup to the cmsos table named below, keyed by its Name string, which
 * must be present and no longer than 50 characters.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class PlayerUpdateOsArchMap : EntityTypeConfiguration<PlayerUpdateOsArch>
    {
        public PlayerUpdateOsArchMap()
        {
            // Primary Key
            this.HasKey(k => k.Name);

            // Properties
            this.Property(t => t.Name)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("player_udpdate_os_arch", "cmsos");
            this.Property(t => t.Name).HasColumnName("Name");
        }
    }
}

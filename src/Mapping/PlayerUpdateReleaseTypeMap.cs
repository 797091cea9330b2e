/*
 * Maps release type lookup rows to cmsos.player_update_release_type; Name is the only configured
 * column, serving as primary key, required and limited to 50 characters.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class PlayerUpdateReleaseTypeMap : EntityTypeConfiguration<PlayerUpdateReleaseType>
    {
        public PlayerUpdateReleaseTypeMap()
        {
            // Primary Key
            this.HasKey(k => k.Name);

            // Properties
            this.Property(t => t.Name)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("player_update_release_type", "cmsos");
            this.Property(t => t.Name).HasColumnName("Name");
        }
    }
}

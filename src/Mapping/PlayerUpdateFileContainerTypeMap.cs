/*
 * Maps the container-type lookup entity to the cmsos player_update_file_container_type table,
 * where the Name string itself is the primary key, required and at most 50 characters.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class PlayerUpdateFileContainerTypeMap : EntityTypeConfiguration<PlayerUpdateFileContainerType>
    {
        public PlayerUpdateFileContainerTypeMap()
        {
            // Primary Key
            this.HasKey(k => k.Name);

            // Properties
            this.Property(t => t.Name)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("player_update_file_container_type", "cmsos");
            this.Property(t => t.Name).HasColumnName("Name");
        }
    }
}

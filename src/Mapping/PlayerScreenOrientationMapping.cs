/*
 * Maps screen orientations to player_screen_orientations and declares that each orientation can be
 * referenced by many screen-settings rows through their ScreenOrientationId.
 */
using TelleRo.Cms.EF.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class PlayerScreenOrientationMapping : EntityTypeConfiguration<PlayerScreenOrientation>
    {
        public PlayerScreenOrientationMapping()
        {
            // Primary Key
            this.HasKey(k => k.Id);

            // Properties
            this.Property(p => p.Name)
                .HasMaxLength(200);

            // Table & Column Mappings
            this.ToTable("player_screen_orientations");
            this.Property(p => p.Id).HasColumnName("Id");
            // The same one-to-many link is declared again from the settings side, so both mappings
            // must keep ScreenOrientationId as the required foreign key.
            this.Property(p => p.Name).HasColumnName("Name");

            //Relationship
            this.HasMany(m=>m.PlayerScreenSettings).WithRequired(r=>r.ScreenOrientation).HasForeignKey(k=>k.ScreenOrientationId);

        }
    }
}

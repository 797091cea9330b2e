/*
 * Maps per-player screen settings, an orientation reference and an empty-playlist flag, to
 * player_screen_settings. Each row requires an existing orientation.
 */
using TelleRo.Cms.EF.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    internal class PlayerScreenSettingsMapping : EntityTypeConfiguration<PlayerScreenSettings>
    {
        public PlayerScreenSettingsMapping()
        {
            //Primary Key
            this.HasKey(k => k.Id);

            // Table & Column Mappings
            this.ToTable("player_screen_settings");
            this.Property(p => p.Id).HasColumnName("Id");
            // PlayerId is mapped only as a plain column. No relationship to the player entity is
            // configured here, unlike the one for orientation.
            this.Property(p => p.PlayerId).HasColumnName("PlayerId");
            this.Property(p => p.ScreenOrientationId).HasColumnName("ScreenOrientationId");
            this.Property(p => p.DisableScreenOnEmptyPlaylist).HasColumnName("DisableScreenOnEmptyPlaylist");

            //Relationship
            this.HasRequired(r => r.ScreenOrientation).WithMany(m => m.PlayerScreenSettings).HasForeignKey(k => k.ScreenOrientationId);
        }
    }
}

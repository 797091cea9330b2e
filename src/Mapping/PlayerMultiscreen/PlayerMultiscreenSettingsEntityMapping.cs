/*
 * Maps PlayerMultiscreenSettingsEntity to the player_multiscreen_settings table, keyed by Id. It
 * maps four scalar columns and declares no relationships, so the mode and client ids are stored as
 * plain values without navigations.
 */
using TelleRo.Cms.EF.Entities.PlayerMultiscreen;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping.PlayerMultiscreen
{
    public class PlayerMultiscreenSettingsEntityMapping : EntityTypeConfiguration<PlayerMultiscreenSettingsEntity>
    {
        public PlayerMultiscreenSettingsEntityMapping()
        {
            // === Primary Key Defininition ===
            this.HasKey(k => k.Id);

            // === Table & Column Mappings ===
            this.ToTable("player_multiscreen_settings");
            this.Property(p => p.Id).HasColumnName("Id");
            // The property name and the column name differ here. Renaming either side needs a
            // matching change to this line, or queries will target a column that does not exist.
            this.Property(p => p.MasterPlayerIPAddressStr).HasColumnName("MasterPlayerIPAddress");
            this.Property(p => p.MultiscreenModeId).HasColumnName("MultiscreenModeId");
            this.Property(p => p.OwnedByClientId).HasColumnName("OwnedByClientId");
        }
    }
}

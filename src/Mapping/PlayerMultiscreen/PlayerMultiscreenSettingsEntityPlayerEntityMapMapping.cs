/*
 * Maps the join rows that link players to multiscreen settings, stored in
 * player_multiscreen_settings-player_map. The composite key means a given player and settings pair
 * can appear only once.
 */
using TelleRo.Cms.EF.Entities.PlayerMultiscreen;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping.PlayerMultiscreen
{
    public class PlayerMultiscreenSettingsEntityPlayerEntityMapMapping : EntityTypeConfiguration<PlayerMultiscreenSettingsEntityPlayerEntityMap>
    {
        public PlayerMultiscreenSettingsEntityPlayerEntityMapMapping()
        {
            // === Primary Key Defininition ===
            this.HasKey(k => new { k.PlayerId, k.SettingsId });

            // === Table & Column Mappings ===
            this.ToTable("player_multiscreen_settings-player_map");
            // The key order comes from the anonymous type in HasKey: PlayerId first, then
            // SettingsId. A Find call on this set must pass the keys in that order.
            this.Property(p => p.PlayerId).HasColumnName("PlayerId");
            this.Property(p => p.SettingsId).HasColumnName("SettingsId");
        }
    }
}

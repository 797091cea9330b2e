/*
 * Maps the join table that assigns time-sync settings to players. The key is the settings id and
 * player id together, so a player can be linked to several settings sets but to each only once.
 */
using TelleRo.Cms.EF.Entities.Entities.TimeSync;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Entities.Mapping.TimeSync
{
    public class TimeSyncSettingsPlayerMapMapping : EntityTypeConfiguration<TimeSyncSettingsPlayerMap>
    {
        public TimeSyncSettingsPlayerMapMapping()
        {
            ToTable("player_time_sync_settings_player_map");

            HasKey(k => new { k.SettingsId, k.PlayerId });

            Property(p => p.SettingsId).HasColumnName("SettingsId");
            Property(p => p.PlayerId).HasColumnName("PlayerId");

            // Both ends are required, so every row points at an existing settings set and an
            // existing player. Each end reaches back through its TimeSyncSettingsPlayerMaps
            // collection.
            HasRequired(r => r.TimeSyncSettings)
                .WithMany(m => m.TimeSyncSettingsPlayerMaps)
                .HasForeignKey(k => k.SettingsId);

            HasRequired(r => r.Player)
                .WithMany(m => m.TimeSyncSettingsPlayerMaps)
                .HasForeignKey(k => k.PlayerId);
        }
    }
}

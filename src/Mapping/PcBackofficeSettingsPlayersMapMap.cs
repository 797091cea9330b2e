/*
 * Maps PcBackofficeSettingsPlayersMap to the link table pc_backoffice_settings-players_map, whose
 * rows pair a PcSettingsId with a PlayerId.
 */
using System.Data.Entity.ModelConfiguration;
namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class PcBackofficeSettingsPlayersMapMap : EntityTypeConfiguration<PcBackofficeSettingsPlayersMap>
    {
        public PcBackofficeSettingsPlayersMapMap()
        {
            // Primary Key
            this.HasKey(t => new { t.PcSettingsId, t.PlayerId });
            // Table & Column Mappings
            this.ToTable("pc_backoffice_settings-players_map");
            this.Property(t => t.PcSettingsId).HasColumnName("PcSettingsId");
            this.Property(t => t.PlayerId).HasColumnName("PlayerId");
        }
    }
}

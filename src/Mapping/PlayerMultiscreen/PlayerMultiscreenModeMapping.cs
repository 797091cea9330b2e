/*
 * Maps PlayerMultiscreenMode to the player_multiscreen_modes table with Id as its primary key.
 * Only the key column is named here, so any other properties follow Entity Framework's default
 * conventions.
 */
using TelleRo.Cms.EF.Entities.PlayerMultiscreen;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping.PlayerMultiscreen
{
    public class PlayerMultiscreenModeMapping : EntityTypeConfiguration<PlayerMultiscreenMode>
    {
        public PlayerMultiscreenModeMapping()
        {
            // === Primary Key Defininition ===
            this.HasKey(key => key.Id);

            // === Table & Column Mappings ===
            this.ToTable("player_multiscreen_modes");
            this.Property(x => x.Id).HasColumnName("Id");
        }
    }
}

/*
 * Maps the player-to-tag join rows to the player_system_tags_players_map table, with a composite
 * key that lets a player carry a given tag only once.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Entities.PlayerSystemTags
{
    public class PlayerSystemTagMapMapping : EntityTypeConfiguration<PlayerSystemTagEntityMap>
    {
        public PlayerSystemTagMapMapping()
        {
            this.ToTable("player_system_tags_players_map");
            this.HasKey(k => new
            {
                PlayerId = k.PlayerId,
                TagId = k.TagId
            });

            this.Property(p => p.PlayerId)
                .HasColumnName("PlayerId");
            this.Property(p => p.TagId)
                .HasColumnName("TagId");
            // PlayerSystemTagMapping configures the same tag relationship from the other side, so
            // the two configurations must stay in agreement.
            this.HasRequired(r => r.Tag)
                .WithMany(m => m.PlayerSystemTagMaps)
                .HasForeignKey(k => k.TagId);
            this.HasRequired(r => r.Player)
                .WithMany(m => m.PlayerSystemTagMaps)
                .HasForeignKey(k => k.PlayerId);
        }
    }
}

/*
 * Maps the join table between player updates and system tags. The composite key of update id and
 * tag id lets a tag be attached to a given update at most once.
 */
using TelleRo.Cms.EF.Entities.Entities.PlayerSystemTags;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Entities.Mapping.PlayerSystemTags
{
    public class PlayerSystemTagPlayerUpdateMapMapping : EntityTypeConfiguration<PlayerSystemTagPlayerUpdateMap>
    {
        public PlayerSystemTagPlayerUpdateMapMapping()
        {
            ToTable("player_system_tag_player_update_map");

            HasKey(k => new { k.UpdateId, k.TagId });

            Property(p => p.UpdateId).HasColumnName("UpdateId");
            Property(p => p.TagId).HasColumnName("TagId");

            // Both sides are required, so each row needs an existing update and an existing tag.
            // Each side reaches its rows through its PlayerSystemTagPlayerUpdateMaps collection.
            HasRequired(r => r.PlayerUpdate)
                .WithMany(m => m.PlayerSystemTagPlayerUpdateMaps)
                .HasForeignKey(k => k.UpdateId);

            HasRequired(r => r.Tag)
                .WithMany(m => m.PlayerSystemTagPlayerUpdateMaps)
                .HasForeignKey((k) => k.TagId);
        }
    }
}

/*
 * Exposes bundle_mood_relations as an entity with a composite key of MoodId and PlaylistId; the
 * playlist side is stored in BundleId, and the table is given without a schema.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping {
	public class PlaylistCategoriesMoodPlaylistMapMapping : EntityTypeConfiguration<PlaylistCategoriesMoodPlaylistMap> {
		public PlaylistCategoriesMoodPlaylistMapMapping() {
			this.HasKey(t => new { t.MoodId, t.PlaylistId });
			this.Property(t => t.MoodId)
				.IsRequired();
			this.Property(t => t.PlaylistId)
				.IsRequired();
			this.ToTable("bundle_mood_relations");
			this.Property(t => t.MoodId).HasColumnName("MoodId");
			this.Property(t => t.PlaylistId).HasColumnName("BundleId");
		}
	}
}

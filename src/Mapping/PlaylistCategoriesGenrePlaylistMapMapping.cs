/*
 * Exposes bundle_genre_relations as an entity keyed by the GenreId and PlaylistId pair, where
 * PlaylistId is read from and written to the BundleId column, and no schema is named.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping {
	public class PlaylistCategoriesGenrePlaylistMapMapping : EntityTypeConfiguration<PlaylistCategoriesGenrePlaylistMap> {
		public PlaylistCategoriesGenrePlaylistMapMapping() {
			this.HasKey(t => new { t.GenreId, t.PlaylistId });
			this.Property(t => t.GenreId)
				.IsRequired();
			this.Property(t => t.PlaylistId)
				.IsRequired();
			this.ToTable("bundle_genre_relations");
			this.Property(t => t.GenreId).HasColumnName("GenreId");
			this.Property(t => t.PlaylistId).HasColumnName("BundleId");
		}
	}
}

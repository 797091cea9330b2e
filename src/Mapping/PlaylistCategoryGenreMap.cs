/*
 * Maps genre categories to cmsos.playlist_categories_genres and relates them to bundles
 * many-to-many through bundle_genre_relations.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping {
	public class PlaylistCategoryGenreMap : EntityTypeConfiguration<PlaylistCategoryGenre> {
		public PlaylistCategoryGenreMap() {
			this.HasKey(t => t.GenreId);
			this.ToTable("playlist_categories_genres", "cmsos");
			// The key property GenreId is stored in a column named Id, so raw SQL against this
			// table must use Id.
			this.Property(t => t.GenreId).HasColumnName("Id");
			this.Property(t => t.CoverFileName).HasColumnName("CoverFileName");
			this.Property(t => t.Name).HasColumnName("Name");
			this.HasMany(e => e.Bundles)
				.WithMany(e => e.PlaylistCategoriesGenres)
				.Map(m => {
					m.ToTable("bundle_genre_relations", "cmsos");
					m.MapLeftKey("GenreId");
					m.MapRightKey("BundleId");
				});
		}
	}
}

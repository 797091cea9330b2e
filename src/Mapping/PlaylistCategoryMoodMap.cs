/*
 * Maps mood categories to cmsos.playlist_categories_moods, with Id as the key, plus CoverFileName
 * and Name.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping {
	public class PlaylistCategoryMoodMap : EntityTypeConfiguration<PlaylistCategoryMood> {
		public PlaylistCategoryMoodMap() {
			this.HasKey(t => t.Id);
			this.ToTable("playlist_categories_moods", "cmsos");
			this.Property(t => t.Id).HasColumnName("Id");
			this.Property(t => t.CoverFileName).HasColumnName("CoverFileName");
			this.Property(t => t.Name).HasColumnName("Name");
			// The join table bundle_mood_relations holds MoodId for this side and BundleId for the
			// bundle; EF inserts and deletes its rows as the two collections change.
			this.HasMany(e => e.Bundles)
				.WithMany(e => e.PlaylistCategoriesMoods)
				.Map(m => {
					m.ToTable("bundle_mood_relations", "cmsos");
					m.MapLeftKey("MoodId");
					m.MapRightKey("BundleId");
				});
		}
	}
}

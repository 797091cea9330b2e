/*
 * Maps business type categories to cmsos.playlist_categories_buisness_types with Id, CoverFileName
 * and Name, and links them to bundles many-to-many.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping {
	public class PlaylistCategoryBuisnessTypeMap : EntityTypeConfiguration<PlaylistCategoryBuisnessType> {
		public PlaylistCategoryBuisnessTypeMap() {
			this.HasKey(t => t.Id);
			this.ToTable("playlist_categories_buisness_types", "cmsos");
			this.Property(t => t.Id).HasColumnName("Id");
			this.Property(t => t.CoverFileName).HasColumnName("CoverFileName");
			this.Property(t => t.Name).HasColumnName("Name");
			// The left key BuisnessTypeId points at this category and the right key BundleId at
			// the bundle, so each join row pairs one of each.
			this.HasMany(e => e.Bundles)
				.WithMany(e => e.PlaylistCategoriesBuisnessTypes)
				.Map(m => {
					m.ToTable("bundle_buisness_type_relations", "cmsos");
					m.MapLeftKey("BuisnessTypeId");
					m.MapRightKey("BundleId");
				});
		}
	}
}

/*
 * Exposes the business-type-to-bundle join table as an entity with a composite key made of both
 * ids.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping {
	public class PlaylistCategoriesBuisnessTypePlaylistMapMapping : EntityTypeConfiguration<PlaylistCategoriesBuisnessTypePlaylistMap> {
		public PlaylistCategoriesBuisnessTypePlaylistMapMapping() {
			this.HasKey(t => new { t.BuisnessTypeId, t.PlaylistId });
			this.Property(t => t.BuisnessTypeId)
				.IsRequired();
			this.Property(t => t.PlaylistId)
				.IsRequired();
			// No schema is given, so the table resolves in the model's default schema; the
			// PlaylistId property is stored in the BundleId column.
			this.ToTable("bundle_buisness_type_relations");
			this.Property(t => t.BuisnessTypeId).HasColumnName("BuisnessTypeId");
			this.Property(t => t.PlaylistId).HasColumnName("BundleId");
		}
	}
}

/*
 * Configures the player-tag link as its own entity, keyed by the PlayerId and TagId pair, in the
 * cmsos players-tags_map table.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping {
	public class PlayerTagMapMapping : EntityTypeConfiguration<PlayerTagMap> {
		public PlayerTagMapMapping() {
			this.HasKey(k => new { k.PlayerId, k.TagId });

			this.ToTable("players-tags_map", "cmsos");
			this.Property(t => t.PlayerId).HasColumnName("PlayerId").IsRequired();
			this.Property(t => t.TagId).HasColumnName("TagId").IsRequired();
		}
	}
}

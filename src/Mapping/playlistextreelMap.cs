/*
 * Maps playlistextreels rows to cmsos, with PlaylistReelRecordID as the key; each row requires a
 * bundle and a parent playlistext.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping {
	public class playlistextreelMap : EntityTypeConfiguration<playlistextreel> {
		public playlistextreelMap() {
			this.HasKey(t => t.PlaylistReelRecordID);
			this.ToTable("playlistextreels", "cmsos");
			this.Property(t => t.PlaylistReelRecordID).HasColumnName("PlaylistReelRecordID");
			this.Property(t => t.PlaylistID).HasColumnName("PlaylistID");
			this.Property(t => t.BundleID).HasColumnName("BundleID");
			this.Property(t => t.StartSkip).HasColumnName("StartSkip");
			this.Property(t => t.Skip).HasColumnName("Skip");
			this.HasRequired(t => t.bundle)
				.WithMany(t => t.PlaylistExtReels)
				.HasForeignKey(d => d.BundleID);
			// PlaylistID here references the playlistext key PlaylistID, and nothing ties the two
			// bundle keys together, so a reel's BundleID may differ from the bundle of its parent
			// playlistext.
			this.HasRequired(t => t.playlistext)
				.WithMany(t => t.playlistextreels)
				.HasForeignKey(d => d.PlaylistID);
		}
	}
}

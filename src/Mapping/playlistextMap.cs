/*
 * Maps playlistext rows to cmsos.playlistext, keyed by PlaylistID, and ties each row to exactly
 * one bundle and one player through required foreign keys.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping {
	public class playlistextMap : EntityTypeConfiguration<playlistext> {
		public playlistextMap() {
			this.HasKey(t => t.PlaylistID);
			this.ToTable("playlistext", "cmsos");
			this.Property(t => t.PlaylistID).HasColumnName("PlaylistID");
			this.Property(t => t.PlayerID).HasColumnName("PlayerID");
			this.Property(t => t.Start).HasColumnName("Start");
			this.Property(t => t.End).HasColumnName("End");
			this.Property(t => t.StartTimeS).HasColumnName("StartTimeS");
			this.Property(t => t.EndTimeS).HasColumnName("EndTimeS");
			this.Property(t => t.Shuffle).HasColumnName("Shuffle");
			this.Property(t => t.BundleID).HasColumnName("BundleID");
			this.Property(t => t.WeekDays).HasColumnName("WeekDays");
			this.Property(t => t.Percent).HasColumnName("Percent");
			// Required relationships make BundleID and PlayerID non-nullable, and under EF's
			// default cascade-delete convention, removing a bundle or player also removes its
			// playlistext rows.
			this.HasRequired(t => t.bundle)
				.WithMany(t => t.PlaylistExts)
				.HasForeignKey(d => d.BundleID);
			this.HasRequired(t => t.player)
				.WithMany(t => t.playlistexts)
				.HasForeignKey(d => d.PlayerID);
		}
	}
}

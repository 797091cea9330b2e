/*
 * Maps SharedReelPlaylist to cmsos.shared_reel_playlists, one row per playlist and user pair.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    internal class SharedReelPlaylistMap : EntityTypeConfiguration<SharedReelPlaylist>
    {
        public SharedReelPlaylistMap()
        {
            // Primary Key
            HasKey(t => new { t.PlaylistId, t.UserId });

            // Properties
            Property(t => t.PlaylistId).IsRequired();
            // The composite key means a playlist is recorded as shared with a given user at most
            // once.
            Property(t => t.UserId).IsRequired();

            ToTable("shared_reel_playlists", "cmsos");
            Property(t => t.PlaylistId).HasColumnName("PlaylistId");
            Property(t => t.UserId).HasColumnName("UserId");
        }
    }
}

/*
 * Maps PlaylistTrackUrlEntity to playlist_track_urls. TrackId is the whole primary key, so each
 * track holds at most one URL row.
 */
using TelleRo.Cms.EF.Entities.PlaylistTracks;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping.PlaylistTracks
{
    public class PlaylistTrackUrlEntityMapping : EntityTypeConfiguration<PlaylistTrackUrlEntity>
    {
        public PlaylistTrackUrlEntityMapping()
        {
            // === Primary Key ===
            this.HasKey(k => k.TrackId);

            // === Table & Column Mappings ===
            this.ToTable("playlist_track_urls");

            this.Property(p => p.TrackId).HasColumnName("TrackId");
            this.Property(p => p.Url).HasColumnName("Url");
        }
    }
}

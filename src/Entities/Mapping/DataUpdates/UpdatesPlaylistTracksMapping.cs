/*
 * Maps playlist track update times to the updates_playlist_tracks table in the cmsos schema.
 * PlaylistId is the key, so the table holds at most one timestamp per playlist.
 */
using System.Data.Entity.ModelConfiguration;
using TelleRo.Cms.EF.Entities.Entities.DataUpdates;

namespace TelleRo.Cms.EF.Entities.Entities.Mapping.DataUpdates
{
    public class UpdatesPlaylistTracksMapping : EntityTypeConfiguration<UpdatesPlaylistTracks>
    {
        public UpdatesPlaylistTracksMapping()
        {
            HasKey(k => k.PlaylistId);
            ToTable("updates_playlist_tracks", "cmsos");
            Property(p => p.PlaylistId).HasColumnName("PlaylistId");
            Property(p => p.UpdatedUTC).HasColumnName("UpdatedUTC");
        }
    }
}

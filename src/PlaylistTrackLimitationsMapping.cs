/*
 * Maps PlaylistTrackLimitations to the playlist_tracks_limitations table with TrackId as the only
 * key, so a track carries at most one DateFrom and DateTo pair.
 */
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Entity.ModelConfiguration;
using TelleRo.Cms.EF.Entities.PlaylistTracks;
namespace TelleRo.Cms.EF.Entities.PlaylistTracks.Mapping
{
    public class PlaylistTrackLimitationsMapping : EntityTypeConfiguration<PlaylistTrackLimitations>
    {
        public PlaylistTrackLimitationsMapping()
        {
            #region Primary Key:
            HasKey(k => k.TrackId);
            #endregion
            #region Table & Column Mappings
            // No schema is given here, unlike the cmsos maps, so the table resolves in the model's
            // default schema.
            this.ToTable("playlist_tracks_limitations");
            Property(p => p.TrackId).HasColumnName("TrackId");
            Property(p => p.DateFrom).HasColumnName("DateFrom");
            Property(p => p.DateTo).HasColumnName("DateTo");
            #endregion
        }
    }
}

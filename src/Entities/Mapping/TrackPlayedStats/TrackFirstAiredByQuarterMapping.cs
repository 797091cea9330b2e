/*
 * Maps tracks_first_aired_by_quarter, keyed on track, playlist, year and quarter. At most one
 * first-played local time is stored per track, per playlist, per quarter.
 */
using System.Data.Entity.ModelConfiguration;
using TelleRo.Cms.EF.Entities.Entities.TrackPlayedStats;

namespace TelleRo.Cms.EF.Entities.Entities.Mapping.TrackPlayedStats
{
    public class TrackFirstAiredByQuarterMapping : EntityTypeConfiguration<TrackFirstAiredByQuarter>
    {
        public TrackFirstAiredByQuarterMapping()
        {
            ToTable("tracks_first_aired_by_quarter");
            HasKey(k => new { k.TrackId, k.PlaylistId, k.Year, k.Quarter });
            Property(p => p.TrackId).HasColumnName("TrackId");
            Property(p => p.PlaylistId).HasColumnName("PlaylistId");
            Property(p => p.Year).HasColumnName("Year");
            Property(p => p.Quarter).HasColumnName("Quarter");
            // Not part of the key: for track T in playlist P, quarters 1 and 2 of year Y are two
            // rows, each with its own FirstPlayedLocal.
            Property(p => p.FirstPlayedLocal).HasColumnName("FirstPlayedLocal");
        }
    }
    
}

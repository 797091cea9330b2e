/*
 * Holds when a track was first played on a playlist, in local time, with its year and quarter.
 */
using System;

namespace TelleRo.Cms.EF.Entities.Entities.TrackPlayedStats
{
    public class TrackFirstAiredByQuarter
    {
        public DateTime FirstPlayedLocal { get; set; }

        public Guid PlaylistId { get; set; }
        public short Quarter { get; set; }
        public Guid TrackId { get; set; }
        public int Year { get; set; }
    }
}

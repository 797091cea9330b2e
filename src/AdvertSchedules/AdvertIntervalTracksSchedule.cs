/*
 * Describes an advert playlist repeated at an interval counted in tracks, with a priority and its
 * player join rows. It is bounded by a date range, by start and end times held as TimeSpan, and by
 * weekdays held as a string.
 */
using System;
using System.Collections.Generic;

namespace TelleRo.Cms.EF.Entities.AdvertSchedules
{
    public class AdvertIntervalTracksSchedule
    {
        public AdvertIntervalTracksSchedule()
        {
            // Empty collection so a new schedule can be given players before it is saved.
            AdvertIntervalTracksSchedulePlayerMaps = new List<AdvertIntervalTracksSchedulePlayerMap>();
        }
        public virtual ICollection<AdvertIntervalTracksSchedulePlayerMap> AdvertIntervalTracksSchedulePlayerMaps { get; set; }


        public DateTime DateEnd { get; set; }
        public DateTime DateStart { get; set; }

        public int IntervalTracks { get; set; }

        public virtual Bundle Playlist { get; set; }
        public Guid PlaylistId { get; set; }
        public int Priority { get; set; }
        public long ScheduleId { get; set; }

        /// <summary>
        /// Held as TimeSpan values, separate from the DateTime date bounds above.
        /// </summary>
        public TimeSpan TimeEnd { get; set; }
        public TimeSpan TimeStart { get; set; }
        public string WeekDaysStr { get; set; }
    }
}

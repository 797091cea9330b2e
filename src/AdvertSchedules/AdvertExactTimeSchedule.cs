/*
 * Describes an advert playlist played at exact times within a date range, with a priority, and
 * owning the join rows that bind it to players. The times and weekdays are kept as strings.
 */
using System;
using System.Collections.Generic;

namespace TelleRo.Cms.EF.Entities.AdvertSchedules
{
    public class AdvertExactTimeSchedule
    {
        public AdvertExactTimeSchedule()
        {
            // Starts with an empty list so player maps can be added to a new schedule without a
            // null check.
            AdvertExactTimeSchedulePlayerMaps = new List<AdvertExactTimeSchedulePlayerMap>();
        }
        public virtual ICollection<AdvertExactTimeSchedulePlayerMap> AdvertExactTimeSchedulePlayerMaps { get; set; }

        public DateTime DateEnd { get; set; }
        public DateTime DateStart { get; set; }

        public virtual Bundle Playlist { get; set; }
        public Guid PlaylistId { get; set; }
        public int Priority { get; set; }
        public long ScheduleId { get; set; }

        public string TimesAtStr { get; set; }
        public string WeekDaysStr { get; set; }
    }
}

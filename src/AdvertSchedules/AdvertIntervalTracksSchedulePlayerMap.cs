/*
 * Join entity linking one player to one track-interval advert schedule, keeping both navigation
 * properties alongside their keys.
 */
using System;

namespace TelleRo.Cms.EF.Entities.AdvertSchedules
{
    public class AdvertIntervalTracksSchedulePlayerMap
    {

        public virtual player Player { get; set; }
        public Guid PlayerId { get; set; }

        public virtual AdvertIntervalTracksSchedule Schedule { get; set; }
        public long ScheduleId { get; set; }
    }
}

/*
 * Join entity linking one player to one exact-time advert schedule, keeping both navigation
 * properties alongside their keys.
 */
using System;

namespace TelleRo.Cms.EF.Entities.AdvertSchedules
{
    public class AdvertExactTimeSchedulePlayerMap
    {

        public virtual player Player { get; set; }
        public Guid PlayerId { get; set; }

        public virtual AdvertExactTimeSchedule Schedule { get; set; }
        public long ScheduleId { get; set; }
    }
}

/*
 * Join entity linking one advert event schedule to one player, exposing each side both as a
 * navigation property and as its raw key.
 */
using System;

namespace TelleRo.Cms.EF.Entities.AdvertSchedules
{
    public class AdvertEventPlayerMap
    {
        public virtual AdvertEventSchedule Schedule { get; set; }
        public long ScheduleId { get; set; }

        public virtual player Player { get; set; }
        public Guid PlayerId { get; set; }
    }
}

/*
 * Join entity linking one player to one minute-interval advert schedule, keeping both navigation
 * properties alongside their keys.
 */
using System;

namespace TelleRo.Cms.EF.Entities.AdvertSchedules
{
    public class AdvertIntervalMinutesPlayerMap
    {

        public virtual player Player { get; set; }
        public Guid PlayerId { get; set; }

        public virtual AdvertIntervalMinutesSchedule Schedule { get; set; }
        public long ScheduleId { get; set; }
    }
}

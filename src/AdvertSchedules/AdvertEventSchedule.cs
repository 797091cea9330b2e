/*
 * Associates a string event identifier with a playlist under a numeric schedule key, with a flag
 * for suppressing adverts.
 */
using System;

namespace TelleRo.Cms.EF.Entities.AdvertSchedules
{
    public class AdvertEventSchedule
    {
        public AdvertEventSchedule()
        {
        }
        public string EventId { get; set; }
        public Guid PlaylistId { get; set; }
        public long ScheduleId { get; set; }
        public bool SuppressAds { get; set; }
    }
}

/*
 * Plain data pairing a client Guid with a string event identifier.
 */
using System;

namespace TelleRo.Cms.EF.Entities.AdvertSchedules
{
    public class AdvertEvent
    {
        public Guid ClientId { get; set; }
        public string EventId { get; set; }
    }
}

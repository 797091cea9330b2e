/*
 * Entity record of time-sync settings tied to a client by ClientId, holding an enabled flag, a
 * check interval and an offset threshold (both in minutes), and its player-map rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelleRo.Cms.EF.Entities.Entities.TimeSync
{
    public class TimeSyncSettings
    {
        public TimeSyncSettings()
        {
            // Starts the collection empty so new instances can add player maps without a null
            // check.
            this.TimeSyncSettingsPlayerMaps = new List<TimeSyncSettingsPlayerMap>();
        }
        public long CheckPeriodMinutes { get; set; }
        public virtual Client Client { get; set; }
        public System.Guid ClientId { get; set; }
        public bool Enabled { get; set; }
        public long Id { get; set; }
        public long TimeOffsetThresholdMinutes { get; set; }
        public virtual ICollection<TimeSyncSettingsPlayerMap> TimeSyncSettingsPlayerMaps { get; set; }
    }
}

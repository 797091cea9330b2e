/*
 * A client's named time sync settings: an enable flag, a check period and an offset threshold,
 * both in minutes, and the players they apply to.
 */
using System;
using System.Collections.Generic;

namespace TelleRo.Cms.EF.Entities.Entities.TimeSync
{
    public class TimeSyncSettingsEntity
    {
        /// <summary>
        /// The player link collection starts empty, so new settings can be assigned to players at
        /// once.
        /// </summary>
        public TimeSyncSettingsEntity()
        {
            this.TimeSyncSettingsPlayerMaps = new List<TimeSyncSettingsPlayerMap>();
        }

        public long CheckPeriodMinutes { get; set; }

        public virtual Client Client { get; set; }

        public Guid ClientId { get; set; }

        public bool Enabled { get; set; }

        public long Id { get; set; }

        public string Name { get; set; }

        public long TimeOffsetThresholdMinutes { get; set; }

        public virtual ICollection<TimeSyncSettingsPlayerMap> TimeSyncSettingsPlayerMaps { get; set; }
    }
}

/*
 * Join row assigning a player to one time sync settings record through PlayerId and SettingsId.
 */
using System;

namespace TelleRo.Cms.EF.Entities.Entities.TimeSync
{
    public class TimeSyncSettingsPlayerMap
    {
        public player Player { get; set; }

        public Guid PlayerId { get; set; }

        public long SettingsId { get; set; }

        public TimeSyncSettingsEntity TimeSyncSettings { get; set; }
    }
}

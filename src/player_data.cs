/*
 * Extra details for one player, linked by PlayerID: IP address, offline flag, optional local time,
 * notes, reporting email and offline timeout, store and subdivision codes, optional UTC offset,
 * sound device state and a remote PIN string.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class PlayerData
    {
        public string IpAddress { get; set; }

        public bool IsPlayerOffline { get; set; }

        public DateTime? LocalDateTime { get; set; }

        public string Notes { get; set; }

        public virtual player Player { get; set; }

        public Guid PlayerID { get; set; }

        public bool RemoteScheduleControlAllowed { get; set; }

        public string ReportEmail { get; set; }

        public int ReportPlayerOfflineTimeoutMinutes { get; set; }

        public string StoreNumber { get; set; }

        public string SubdivisionCode { get; set; }

        /// <summary>
        /// Nullable, so null, meaning no offset is stored, stays distinct from an offset of 0.
        /// </summary>
        public int? UtcOffsetMinutes { get; set; }

        public DateTime? SoundDeviceStateLastTimeChanged { get; set; }

        public int? SoundDeviceLastState { get; set; }

        public string RemotePin { get; set; }
    }
}

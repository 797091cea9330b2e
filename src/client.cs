/*
 * Account-level entity identified by ClientId that owns players, user accounts, long-running
 * tasks, schedule templates, playlist schedules and time-sync settings through navigation
 * collections. It also carries account state: a display name, prefix, Disabled and ShowNotice
 * flags, a reel autoconfirm flag, an optional Blocked time and an invalid-login counter.
 */
using System;
using System.Collections.Generic;
using TelleRo.Cms.EF.Entities.Entities.TimeSync;
using TelleRo.Cms.EF.Entities.LongRunningTasks;
using TelleRo.Cms.EF.Entities.ScheduleTemplates;

namespace TelleRo.Cms.EF.Entities
{
    public class Client
    {
        /// <summary>
        /// Each of the six collections starts as an empty List, so code can add children to a new
        /// client without a null check.
        /// </summary>
        public Client()
        {
            players = new List<player>();
            UserAccounts = new List<UserAccount>();
            LongRunningTasks = new List<LongRunningTaskEntity>();
            ScheduleTemplates = new List<ScheduleTemplateEntity>();
            PlaylistSchedules = new List<PlaylistScheduleEntity>();
            TimeSyncSettings = new List<TimeSyncSettingsEntity>();
        }

        /// <summary>
        /// Nullable, so null means no blocked time is stored, which stays distinct from any date
        /// value.
        /// </summary>
        public DateTime? Blocked { get; set; }

        public Guid ClientId { get; set; }

        public bool Disabled { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Plain int counter; nothing in this class resets or bounds it.
        /// </summary>
        public int InvalidLoginsCount { get; set; }

        public virtual ICollection<LongRunningTaskEntity> LongRunningTasks { get; set; }

        public virtual ICollection<player> players { get; set; }

        public virtual ICollection<PlaylistScheduleEntity> PlaylistSchedules { get; set; }

        public string Prefix { get; set; }

        public bool ReelAutoconfirm { get; set; }

        public virtual ICollection<ScheduleTemplateEntity> ScheduleTemplates { get; set; }

        public bool ShowNotice { get; set; }

        public virtual ICollection<TimeSyncSettingsEntity> TimeSyncSettings { get; set; }

        public virtual ICollection<UserAccount> UserAccounts { get; set; }
    }
}

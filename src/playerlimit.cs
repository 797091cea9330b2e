/*
 * Limit settings for one player: long day, week and month limits, an int enabled value, a
 * days-of-week mask and an int TimeFrom/TimeTo pair.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class playerlimit
    {
        public long DayLimit { get; set; }

        public int DaysOfWeekMask { get; set; }

        /// <summary>
        /// Typed int, not bool, so any integer can be stored here, not just 0 and 1.
        /// </summary>
        public int LimitsEnabled { get; set; }

        public long MonthLimit { get; set; }

        public virtual player player { get; set; }

        public Guid PlayerID { get; set; }

        public int TimeFrom { get; set; }

        public int TimeTo { get; set; }

        public long WeekLimit { get; set; }
    }
}

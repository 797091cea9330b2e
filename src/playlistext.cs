/*
 * Per-player playlist entry linking a player and a bundle, with Start and End longs, StartTimeS
 * and EndTimeS ints, a WeekDays int, a Percent value, a shuffle flag and child reel rows.
 */
using System;
using System.Collections.Generic;

namespace TelleRo.Cms.EF.Entities
{
    public class playlistext
    {
        /// <summary>
        /// The reel list starts empty so reels can be added to a new entry without a null check.
        /// </summary>
        public playlistext()
        {
            playlistextreels = new List<playlistextreel>();
        }

        public virtual Bundle bundle { get; set; }

        public Guid BundleID { get; set; }

        public long End { get; set; }

        public int EndTimeS { get; set; }

        public int Percent { get; set; }

        public virtual player player { get; set; }

        public Guid PlayerID { get; set; }

        public virtual ICollection<playlistextreel> playlistextreels { get; set; }

        /// <summary>
        /// playlistextreel rows carry this same PlaylistID value next to their playlistext
        /// navigation.
        /// </summary>
        public Guid PlaylistID { get; set; }

        public bool Shuffle { get; set; }

        public long Start { get; set; }

        public int StartTimeS { get; set; }

        public int WeekDays { get; set; }
    }
}

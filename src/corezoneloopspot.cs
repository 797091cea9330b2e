/*
 * Holds one spot placed in a zone loop, with optional links to its booking, bundle and loop,
 * nullable timing, weekday and play-order values, and a Guid key.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class corezoneloopspot
    {
        public Nullable<System.Guid> BookingID { get; set; }
        /// <summary>
        /// Virtual navigations let Entity Framework substitute lazy-loading proxies.
        /// </summary>
        public virtual Bundle bundle { get; set; }
        public Nullable<System.Guid> BundleID { get; set; }
        public virtual corezoneloop corezoneloop { get; set; }
        public Nullable<long> End { get; set; }
        public Nullable<int> EndTimeS { get; set; }
        public Nullable<int> LengthS { get; set; }
        public Nullable<int> PlayOrder { get; set; }
        public Nullable<long> Start { get; set; }
        public Nullable<int> StartTimeS { get; set; }
        public Nullable<int> WeekDays { get; set; }
        /// <summary>
        /// This is nullable to match the optional relationship, and a null value leaves the spot
        /// without a loop.
        /// </summary>
        public Nullable<System.Guid> ZoneLoopID { get; set; }
        public System.Guid ZoneLoopSpotID { get; set; }
    }
}

/*
 * Holds one zone loop row: its Guid key, its owning zone, nullable range, length and flag values,
 * and the spots that reference it.
 */
using System;
using System.Collections.Generic;

namespace TelleRo.Cms.EF.Entities
{
    public class corezoneloop
    {
        public corezoneloop()
        {
            // The collection starts empty, so spots can be added to a new loop without a null
            // check.
            this.corezoneloopspots = new List<corezoneloopspot>();
        }

        public virtual ICollection<corezoneloopspot> corezoneloopspots { get; set; }
        public Nullable<long> End { get; set; }
        public Nullable<bool> FixedSpots { get; set; }
        public Nullable<int> LengthS { get; set; }
        public Nullable<bool> Overbookable { get; set; }
        public Nullable<long> Start { get; set; }
        public System.Guid ZoneID { get; set; }
        public System.Guid ZoneLoopID { get; set; }
    }
}

/*
 * Visitor statistics row for one player, linked by PlayerId, with two int age values, a bool
 * gender flag and a long TimeFrom/TimeTo pair.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class DbVisitorStatistics
    {
        public int Age { get; set; }
        public int AgeDisp { get; set; }
        public bool Gender { get; set; }
        public int Id { get; set; }

        public virtual player Player { get; set; }

        public Guid PlayerId { get; set; }

        public long TimeFrom { get; set; }

        public long TimeTo { get; set; }
    }
}

/*
 * Event log row identified by EventID for one player, holding int Level and Log values, an
 * optional code, data and exception text, and an optional long logged time. Its optional SourceID
 * matches coreeventsource.SourceID only by value, with no navigation property.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class coreeventlog
    {
        public int? Code { get; set; }

        public string Data { get; set; }

        public Guid EventID { get; set; }

        public string Exception { get; set; }

        public int Level { get; set; }

        public int Log { get; set; }

        public long? LoggedUtc { get; set; }

        public Guid PlayerID { get; set; }

        public Guid? SourceID { get; set; }
    }
}

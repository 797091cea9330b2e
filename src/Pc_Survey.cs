/*
 * Client-owned survey with a name, text and UTC update time; answers and players attach through
 * separate map rows that hold its int Id.
 */
using System;
using TelleRo.Cms.EF.Entities.Attributes;

namespace TelleRo.Cms.EF.Entities
{
    public class PcSurvey
    {
        /// <summary>
        /// A new instance is stamped with the current UTC time, and a row loaded from the database
        /// gets its stored value assigned after the constructor, replacing it.
        /// </summary>
        public PcSurvey()
        {
            UpdatedUtc = DateTime.UtcNow;
        }

        public Guid ClientId { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public string Text { get; set; }

        [DateTimeKind(DateTimeKind.Utc)] public DateTime UpdatedUtc { get; set; }
    }
}

/*
 * Pairs a player Guid with a PC templates update time tagged with the DateTimeKind Utc attribute.
 */
using System;
using TelleRo.Cms.EF.Entities.Attributes;

namespace TelleRo.Cms.EF.Entities
{
    public class UpdatesPcTemplates
    {
        public Guid PlayerId { get; set; }

        [DateTimeKind(DateTimeKind.Utc)] public DateTime UpdatedUTC { get; set; }
    }
}

/*
 * Holds one UTC update timestamp per playlist; the attribute marks the stored DateTime as UTC.
 */
using TelleRo.Cms.EF.Entities.Attributes;
using System;

namespace TelleRo.Cms.EF.Entities.Entities.DataUpdates
{
    public class UpdatesPlaylistTracks
    {
        public Guid PlaylistId { get; set; }

        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime UpdatedUTC { get; set; }
    }
}

/*
 * Join row pairing an int MoodId with a playlist Guid.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class PlaylistCategoriesMoodPlaylistMap
    {
        public int MoodId { get; set; }

        public Guid PlaylistId { get; set; }
    }
}

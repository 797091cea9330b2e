/*
 * Join row pairing an int GenreId with a playlist Guid.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class PlaylistCategoriesGenrePlaylistMap
    {
        public int GenreId { get; set; }

        public Guid PlaylistId { get; set; }
    }
}

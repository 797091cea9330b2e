/*
 * Join row pairing an int business type Id with a playlist Guid.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class PlaylistCategoriesBuisnessTypePlaylistMap
    {
        public int BuisnessTypeId { get; set; }

        public Guid PlaylistId { get; set; }
    }
}

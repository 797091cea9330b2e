/*
 * Business-type category with a name and a cover file name, linked to bundles through its Bundles
 * collection; PlaylistCategoriesBuisnessTypePlaylistMap pairs its Id with playlist Guids.
 */
using System.Collections.Generic;

namespace TelleRo.Cms.EF.Entities
{
    public class PlaylistCategoryBuisnessType
    {
        /// <summary>
        /// Bundles starts empty so a new category never exposes a null list.
        /// </summary>
        public PlaylistCategoryBuisnessType()
        {
            Bundles = new List<Bundle>();
        }

        public virtual ICollection<Bundle> Bundles { get; set; }

        public string CoverFileName { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }
    }
}

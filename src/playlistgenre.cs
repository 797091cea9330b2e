/*
 * Genre category that uses GenreId rather than Id, with a name, a cover file name and a Bundles
 * collection that starts empty.
 */
using System.Collections.Generic;

namespace TelleRo.Cms.EF.Entities
{
    public class PlaylistCategoryGenre
    {
        public PlaylistCategoryGenre()
        {
            Bundles = new List<Bundle>();
        }

        public virtual ICollection<Bundle> Bundles { get; set; }

        public string CoverFileName { get; set; }

        public int GenreId { get; set; }

        public string Name { get; set; }
    }
}

/*
 * Named screen orientation with a long Id; its collection lists the PlayerScreenSettings rows
 * whose ScreenOrientationId points at it.
 */
using System.Collections.Generic;

namespace TelleRo.Cms.EF.Entities
{
    public class PlayerScreenOrientation
    {
        /// <summary>
        /// The collection starts empty, not null, so settings can be added to a new orientation at
        /// once.
        /// </summary>
        public PlayerScreenOrientation()
        {
            PlayerScreenSettings = new List<PlayerScreenSettings>();
        }

        public long Id { get; set; }

        public string Name { get; set; }

        public virtual ICollection<PlayerScreenSettings> PlayerScreenSettings { get; set; }
    }
}

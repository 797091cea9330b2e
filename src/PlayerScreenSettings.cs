/*
 * Per-player screen settings holding one orientation, referenced by long ScreenOrientationId, and
 * a flag for disabling the screen on an empty playlist, with navigations to both the player and
 * the orientation.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class PlayerScreenSettings
    {
        public long Id { get; set; }

        public long ScreenOrientationId { get; set; }

        public bool DisableScreenOnEmptyPlaylist { get; set; }

        public Guid PlayerId { get; set; }

        public virtual player Player { get; set; }

        public virtual PlayerScreenOrientation ScreenOrientation { get; set; }
    }
}

/*
 * Layout of one zone, identified by ZoneID, on one player: integer X, Y, Z position, Width and
 * Height, fade in, out and cross values, background fades, a default duration and a volume. It has
 * a navigation back to the player, which lists its zones in corezonelayouts.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class corezonelayout
    {
        public int BgFadeIn { get; set; }

        public int BgFadeOut { get; set; }

        public int DefaultDurationS { get; set; }

        public int FadeCross { get; set; }

        public int FadeIn { get; set; }

        public int FadeOut { get; set; }

        public int Height { get; set; }

        public virtual player player { get; set; }

        public Guid PlayerID { get; set; }

        public int Volume { get; set; }

        public int Width { get; set; }

        public int X { get; set; }

        public int Y { get; set; }

        public int Z { get; set; }

        public Guid ZoneID { get; set; }
    }
}

/*
 * Reel record belonging to a playlistext, with its own PlaylistReelRecordID Guid, a bundle
 * reference and int Skip and StartSkip values.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class playlistextreel
    {
        public virtual Bundle bundle { get; set; }

        public Guid BundleID { get; set; }

        public virtual playlistext playlistext { get; set; }

        public Guid PlaylistID { get; set; }

        public Guid PlaylistReelRecordID { get; set; }

        public int Skip { get; set; }

        public int StartSkip { get; set; }
    }
}

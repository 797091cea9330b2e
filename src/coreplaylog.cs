/*
 * Play record tying a player and a bundle to a URN, with an optional long Played value.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class coreplaylog
    {
        public Guid BundleID { get; set; }

        public long? Played { get; set; }

        public Guid PlayerID { get; set; }

        /// <summary>
        /// URN is a Guid here, whereas CoreDesign, coredesigns_archive and designsbanned hold URN
        /// as a string.
        /// </summary>
        public Guid URN { get; set; }
    }
}

/*
 * Archived bundle-design link that keeps a CoreDesign row's bundle, design, order and URN with
 * Added and Removed times, but not its checksum, duration or track name.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class coredesigns_archive
    {
        public DateTime Added { get; set; }

        public virtual Bundle bundle { get; set; }

        public Guid BundleID { get; set; }

        public int? BundleOrder { get; set; }

        public Guid DesignID { get; set; }

        public DateTime Removed { get; set; }

        public string URN { get; set; }
    }
}

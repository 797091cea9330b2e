/*
 * Archive row recording a bundle, by BundleID and navigation, with the time it was added.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class bundles_archive
    {
        public DateTime Added { get; set; }

        public virtual Bundle bundle { get; set; }

        public Guid BundleID { get; set; }
    }
}

/*
 * A design placed in a bundle, with an optional order and duration, a checksum, a track name and a
 * URN; the debugger summarises it by DurationMs alone.
 */
using System;
using System.Diagnostics;

namespace TelleRo.Cms.EF.Entities
{
    /// <summary>
    /// Debugger windows show an instance as, for example, "DurationMs = 30000", or "DurationMs =
    /// null" when no duration is set.
    /// </summary>
    [DebuggerDisplay("DurationMs = {DurationMs}")]
    public class CoreDesign
    {
        public DateTime Added { get; set; }

        public virtual Bundle Bundle { get; set; }

        public Guid BundleID { get; set; }

        public int? BundleOrder { get; set; }

        public string Checksum { get; set; }

        public Guid DesignID { get; set; }

        public int? DurationMs { get; set; }

        public string TrackName { get; set; }

        public string URN { get; set; }
    }
}

/*
 * Download counters and an error count for one player; every counter is nullable, so a row can
 * exist with none of them set.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class playerstatus
    {
        public int? DownloadProcessed { get; set; }

        public int? DownloadStatus { get; set; }

        public int? DownloadTotal { get; set; }

        public int? ErrorCount { get; set; }

        public virtual player player { get; set; }

        public Guid PlayerID { get; set; }
    }
}

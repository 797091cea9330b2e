/*
 * Named event source identified by SourceID, with a collection of remote_ctrl_log rows.
 */
using System;
using System.Collections.Generic;

namespace TelleRo.Cms.EF.Entities
{
    public class coreeventsource
    {
        /// <summary>
        /// The collection starts empty so a new source never exposes a null list.
        /// </summary>
        public coreeventsource()
        {
            remote_ctrl_log = new List<remote_ctrl_log>();
        }

        public string Name { get; set; }

        public virtual ICollection<remote_ctrl_log> remote_ctrl_log { get; set; }

        public Guid SourceID { get; set; }
    }
}

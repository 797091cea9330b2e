/*
 * Lookup row for long-running task statuses, each with an Id, a Name and its tasks.
 */
using System.Collections.Generic;

namespace TelleRo.Cms.EF.Entities.LongRunningTasks
{
    public class LongRunningTaskEntityStatus
    {
        /// <summary>
        /// The task collection starts empty so it is never null.
        /// </summary>
        public LongRunningTaskEntityStatus()
        {
            this.Tasks = new List<LongRunningTaskEntity>();
        }

        public long Id { get; set; }

        public string Name { get; set; }

        public virtual ICollection<LongRunningTaskEntity> Tasks { get; set; }
    }
}

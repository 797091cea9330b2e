/*
 * A queue with a string identifier that owns a collection of long-running tasks. The constructor
 * starts it with an empty task list so tasks can be added before saving.
 */
using System.Collections.Generic;
using TelleRo.Cms.EF.Entities.LongRunningTasks;

namespace TelleRo.Cms.EF.Entities.Entities.LongRunningTasks
{
    public class LongRunningTaskQueueEntity
    {
        public LongRunningTaskQueueEntity()
        {
            Tasks = new List<LongRunningTaskEntity>();
        }

        public string Id { get; set; }

        public virtual ICollection<LongRunningTaskEntity> Tasks { get; set; }
    }
}

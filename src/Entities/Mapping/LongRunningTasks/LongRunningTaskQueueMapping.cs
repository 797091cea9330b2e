/*
 * Maps task queues to long_running_task_queues with no explicit schema, keyed by an id of at most
 * 50 characters.
 */
using System.Data.Entity.ModelConfiguration;
using TelleRo.Cms.EF.Entities.Entities.LongRunningTasks;

namespace TelleRo.Cms.EF.Entities.Entities.Mapping.LongRunningTasks
{
    public class LongRunningTaskQueueMapping : EntityTypeConfiguration<LongRunningTaskQueueEntity>
    {
        public LongRunningTaskQueueMapping()
        {
            HasKey(k => k.Id);
            Property(p => p.Id).HasMaxLength(50);
            ToTable("long_running_task_queues");
            Property(p => p.Id).HasColumnName("Id");
            // Required relationship: every task must reference an existing queue through its
            // QueueId, and the queue lists it in Tasks.
            HasMany(o => o.Tasks)
            .WithRequired(r => r.TaskQueue)
            .HasForeignKey(fk => fk.QueueId);
        }
    }
}

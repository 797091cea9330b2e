/*
 * Maps LongRunningTaskEntity onto long_running_tasks, keyed by Id. It limits Data and Comment to
 * 1000 characters and ties each task to a required status and a required queue.
 */
namespace TelleRo.Cms.EF.Entities.Mapping.LongRunningTasks
{
    using System.Data.Entity.ModelConfiguration;

    using TelleRo.Cms.EF.Entities.Entities.LongRunningTasks;
    using TelleRo.Cms.EF.Entities.LongRunningTasks;

    public class LongRunningTaskMapping : EntityTypeConfiguration<LongRunningTaskEntity>
    {
        public LongRunningTaskMapping()
        {
            // Primary Key
            this.HasKey(k => k.Id);

            // Properties
            this.Property(p => p.Data).HasMaxLength(1000);
            this.Property(p => p.Comment).HasMaxLength(1000);

            // Table & Column Mappings
            this.ToTable("long_running_tasks");
            this.Property(p => p.ClientId).HasColumnName("ClientId");
            this.Property(p => p.CompletedAtUTC).HasColumnName("CompletedAtUTC");
            this.Property(p => p.CreatedAtUTC).HasColumnName("CreatedAtUTC");
            // The HasMaxLength call above and this column name both configure the same Data
            // property, and both settings apply together.
            this.Property(p => p.Data).HasColumnName("Data");
            this.Property(p => p.Id).HasColumnName("Id");
            this.Property(p => p.Progress).HasColumnName("Progress");
            // StatusId is the foreign key for TaskStatus. LongRunningTaskStatusMapping declares
            // the same relationship from the status side, so the two declarations have to stay
            // consistent about StatusId.
            this.Property(p => p.StatusId).HasColumnName("StatusId");
            this.Property(p => p.Comment).HasColumnName("Comment");

            // Relationships
            this.HasRequired(r => r.TaskStatus).WithMany(o => o.Tasks).HasForeignKey(fk => fk.StatusId);
            // QueueId is given no explicit column name, so it keeps its convention-based name; the
            // queue's Tasks collection lists the tasks that point at it.
            this.HasRequired(r => r.TaskQueue).WithMany(o => o.Tasks).HasForeignKey(fk => fk.QueueId);
        }
    }
}

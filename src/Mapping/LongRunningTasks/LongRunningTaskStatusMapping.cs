/*
 * Maps LongRunningTaskEntityStatus onto long_running_task_statuses with an Id key and a Name of up
 * to 50 characters.
 */
namespace TelleRo.Cms.EF.Entities.Mapping.LongRunningTasks
{
    using System.Data.Entity.ModelConfiguration;

    using TelleRo.Cms.EF.Entities.LongRunningTasks;

    public class LongRunningTaskStatusMapping : EntityTypeConfiguration<LongRunningTaskEntityStatus>
    {
        public LongRunningTaskStatusMapping()
        {
            // Primary Key
            this.HasKey(k => k.Id);

            // Properties
            this.Property(p => p.Name).HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("long_running_task_statuses");
            this.Property(p => p.Id).HasColumnName("Id");
            // The Tasks relationship below mirrors the one in LongRunningTaskMapping, with
            // StatusId as the required foreign key on each task.
            this.Property(p => p.Name).HasColumnName("Name");

            // Relationships
            this.HasMany(o => o.Tasks).WithRequired(r => r.TaskStatus).HasForeignKey(fk => fk.StatusId);
        }
    }
}

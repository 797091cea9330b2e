/*
 * Maps schedule templates to playlist_schedule_templates, limits Name to 200 characters, and ties
 * each template to its owning client and its creating user. Creation and update times are mapped
 * as UTC columns. The schedules inside a template are linked through a separate map entity, not
 * through a column here.
 */
using TelleRo.Cms.EF.Entities.ScheduleTemplates;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping.ScheduleTemplates
{
    public class ScheduleTemplateMapping : EntityTypeConfiguration<ScheduleTemplateEntity>
    {
        public ScheduleTemplateMapping()
        {
            // === Primary Key ===
            this.HasKey(k => k.Id);

            // === Properties ===
            this.Property(p => p.Name)
                .HasMaxLength(200);

            // === Table & Column Mappings ===
            this.ToTable("playlist_schedule_templates");
            this.Property(p => p.Id)
                .HasColumnName("Id");

            // This second Property call on Name adds the column name to the HasMaxLength(200) set
            // earlier and does not replace it.
            this.Property(p => p.Name)
                .HasColumnName("Name");

            this.Property(p => p.MediaCatalogId)
                .HasColumnName("MediaCatalogId");

            this.Property(p => p.CreatedAtUtc)
                .HasColumnName("CreatedAtUtc");

            this.Property(p => p.CreatedByUserId)
                .HasColumnName("CreatedByUserId");

            this.Property(p => p.OwnedByClientId)
                .HasColumnName("OwnedByClientId");

            this.Property(p => p.UpdatedAtUtc)
                .HasColumnName("UpdatedAtUtc");

            // === Relationships ===
            this.HasRequired(r => r.Client)
                .WithMany(m => m.ScheduleTemplates)
                .HasForeignKey(k => k.OwnedByClientId);

            // The creator link is required, so CreatedByUserId must reference an existing user
            // account. The template then shows up in that account's ScheduleTemplates collection,
            // alongside the client-side collection set just above.
            this.HasRequired(r => r.UserAccount)
                .WithMany(m => m.ScheduleTemplates)
                .HasForeignKey(k => k.CreatedByUserId);
        }
    }
}

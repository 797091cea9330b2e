/*
 * Maps UI templates to pc_ui_templates, requiring a name, file path, update time and client for
 * every row.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
  public class PcUiTemplateMap : EntityTypeConfiguration<PcUiTemplate>
  {
    public PcUiTemplateMap()
    {
      // Primary Key
      this.HasKey(k => k.Id);

      // A null name fails EF validation before saving, and so does a name over 100 characters; the
      // file path gets the same treatment at 1000.
      this.Property(p => p.Name)
        .IsRequired()
        .HasMaxLength(100);

      this.Property(p => p.TemplateFilePath)
        .IsRequired()
        .HasMaxLength(1000);

      this.Property(p => p.UpdatedUtc)
        .IsRequired();

      this.Property(p => p.ClientId)
        .IsRequired();

     

      // Table & Column Mappings
      this.ToTable("pc_ui_templates");
      // ToTable gets no schema here, so this table resolves in the context's default schema rather
      // than the cmsos schema used by the player tables.
      this.Property(t => t.Id).HasColumnName("Id");
      this.Property(t => t.Name).HasColumnName("Name");
      this.Property(t => t.TemplateFilePath).HasColumnName("TemplateFilePath");
      this.Property(t => t.UpdatedUtc).HasColumnName("UpdatedUtc");
      this.Property(t => t.ClientId).HasColumnName("ClientId");
    }
  }
}

/*
 * Maps the template-to-player link table, where the template and player pair is the key, so a
 * player holds a given template only once.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
  public class PcUiTemplatePlayerMap : EntityTypeConfiguration<PcUiTemplatePlayer>
  {
    public PcUiTemplatePlayerMap()
    {
      // Primary Key
      this.HasKey(k => new { k.TemplateId, k.PlayerId});

      this.Property(p => p.TemplateId)
        .IsRequired();

      this.Property(p => p.PlayerId)
        .IsRequired();

     

      // Table & Column Mappings
      this.ToTable("pc_ui_templates-players");
      // The property TemplateId is stored in the column PcTemplateId.
      this.Property(t => t.TemplateId).HasColumnName("PcTemplateId");
      this.Property(t => t.PlayerId).HasColumnName("PlayerId");
    }
  }
}

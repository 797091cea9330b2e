/*
 * Maps PcSurvey to the table pc_surveys, keyed by Id, with Name, Text, UpdatedUtc and ClientId
 * columns.
 */
using System.Data.Entity.ModelConfiguration;
namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class PcSurveyMap : EntityTypeConfiguration<PcSurvey>
    {
        public PcSurveyMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);
            // Table & Column Mappings
            this.ToTable("pc_surveys");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.Name).HasColumnName("Name");
            this.Property(t => t.Text).HasColumnName("Text");
            // This column is named UpdatedUtc, cased unlike the UpdatedUTC columns of the updates_
            // tables.
            this.Property(t => t.UpdatedUtc).HasColumnName("UpdatedUtc");
            this.Property(t => t.ClientId).HasColumnName("ClientId");
        }
    }
}

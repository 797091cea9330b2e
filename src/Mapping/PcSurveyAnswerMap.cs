/*
 * Maps PcSurveyAnswer to the table pc_surveys_answers, keyed by Id, with a Name column.
 */
using System.Data.Entity.ModelConfiguration;
namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class PcSurveyAnswerMap : EntityTypeConfiguration<PcSurveyAnswer>
    {
        /// <summary>
        /// This map configures no navigation; answers reach surveys only through the rows of
        /// pc_surveys-answers_map.
        /// </summary>
        public PcSurveyAnswerMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);
            // Table & Column Mappings
            this.ToTable("pc_surveys_answers");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.Name).HasColumnName("Name");
        }
    }
}

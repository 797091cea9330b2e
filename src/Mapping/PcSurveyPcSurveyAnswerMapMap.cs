/*
 * Maps PcSurveyPcSurveyAnswerMap to the link table pc_surveys-answers_map, whose composite key of
 * PCSurveyId and PCSurveyAnswerId lets each survey and answer pair appear once.
 */
using System.Data.Entity.ModelConfiguration;
namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class PcSurveyPcSurveyAnswerMapMap : EntityTypeConfiguration<PcSurveyPcSurveyAnswerMap>
    {
        public PcSurveyPcSurveyAnswerMapMap()
        {
            // Primary Key
            this.HasKey(t => new { t.PCSurveyId, t.PCSurveyAnswerId });
            // Table & Column Mappings
            this.ToTable("pc_surveys-answers_map");
            this.Property(t => t.PCSurveyId).HasColumnName("PCSurveyId");
            this.Property(t => t.PCSurveyAnswerId).HasColumnName("PCSurveyAnswerId");
        }
    }
}

/*
 * Maps player survey answers to the pc_surveys-players_answers table under a four-part key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class PcSurveyPlayerAnswerMap : EntityTypeConfiguration<PcSurveyPlayerAnswer>
    {
        /// <summary>
        /// The key joins answer, survey, player and Updated, so answer 5 on survey 2 by player 7
        /// saved at two different times gives two distinct rows rather than a key clash.
        /// </summary>
        public PcSurveyPlayerAnswerMap()
        {
            // Primary Key
            this.HasKey(t => new { t.PCSurveyAnswerId, t.PCSurveyId, t.PlayerId, t.Updated });

            // Table & Column Mappings
            this.ToTable("pc_surveys-players_answers");
            this.Property(t => t.PCSurveyId).HasColumnName("PCSurveyId");
            this.Property(t => t.PCSurveyAnswerId).HasColumnName("PCSurveyAnswerId");
            this.Property(t => t.PlayerId).HasColumnName("PlayerId");
            this.Property(t => t.Updated).HasColumnName("Updated");              
        }
    }
}

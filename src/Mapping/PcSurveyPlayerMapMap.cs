/*
 * Maps the survey-to-player link table pc_surveys-players_map, keyed on the survey and player
 * pair, so a player is linked to a given survey at most once.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class PcSurveyPlayerMapMap : EntityTypeConfiguration<PcSurveyPlayerMap>
    {
        public PcSurveyPlayerMapMap()
        {
            // Primary Key
            this.HasKey(t => new { t.PCSurveyId, t.PlayerId });

            // Table & Column Mappings
            this.ToTable("pc_surveys-players_map");
            this.Property(t => t.PCSurveyId).HasColumnName("PCSurveyId");
            this.Property(t => t.PlayerId).HasColumnName("PlayerId");
        }
    }
}

/*
 * Join row linking a PcSurvey int Id to a PcSurveyAnswer int Id.
 */
namespace TelleRo.Cms.EF.Entities
{
    public class PcSurveyPcSurveyAnswerMap
    {
        public int PCSurveyId { get; set; }

        public int PCSurveyAnswerId { get; set; }
    }
}

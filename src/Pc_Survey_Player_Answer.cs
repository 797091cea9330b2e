/*
 * Links a player to one answer id for one survey id and stamps when the row was created.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class PcSurveyPlayerAnswer
    {
        /// <summary>
        /// Updated defaults to the current UTC time at construction; a loaded row's stored value
        /// replaces it.
        /// </summary>
        public PcSurveyPlayerAnswer()
        {
            Updated = DateTime.UtcNow;
        }

        public int PCSurveyId { get; set; }

        public int PCSurveyAnswerId { get; set; }

        public Guid PlayerId { get; set; }

        public DateTime Updated { get; set; }
    }
}

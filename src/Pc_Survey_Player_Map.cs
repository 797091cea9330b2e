/*
 * Join row pairing an int survey Id with a player Guid.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class PcSurveyPlayerMap
    {
        public int PCSurveyId { get; set; }

        public Guid PlayerId { get; set; }
    }
}

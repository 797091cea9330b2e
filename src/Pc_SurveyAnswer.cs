/*
 * Answer option whose name validation requires to be non-empty.
 */
using System.ComponentModel.DataAnnotations;

namespace TelleRo.Cms.EF.Entities
{
    public class PcSurveyAnswer
    {
        public int Id { get; set; }

        /// <summary>
        /// Validation rejects null, "" and whitespace-only names such as "  " through Required,
        /// while "A" passes both checks.
        /// </summary>
        [Required]
        [MinLength(1)]
        public string Name { get; set; }
    }
}

/*
 * Links one player to one PlayerServiceState and stamps when that link was updated; player exposes
 * this row as its single ServiceStateRelation.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class PlayerServiceStateRelations
    {
        public PlayerServiceStateRelations()
        {
        }

        public virtual player Player { get; set; }

        public Guid PlayerId { get; set; }

        public virtual PlayerServiceState ServiceState { get; set; }

        public int ServiceStateId { get; set; }

        public DateTime UpdatedTimestamp { get; set; }
    }
}

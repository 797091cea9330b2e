/*
 * Named service state with an int Id, listing the PlayerServiceStateRelations rows that point at
 * it through ServiceStateId.
 */
using System.Collections.Generic;

namespace TelleRo.Cms.EF.Entities
{
    public class PlayerServiceState
    {
        /// <summary>
        /// Starting with an empty list keeps the collection non-null on new instances.
        /// </summary>
        public PlayerServiceState()
        {
            PlayerServiceStateRelations = new List<PlayerServiceStateRelations>();
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public virtual ICollection<PlayerServiceStateRelations> PlayerServiceStateRelations { get; set; }
    }
}

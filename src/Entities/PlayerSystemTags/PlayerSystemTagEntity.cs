/*
 * A system tag with a long Id and a Title, tied to players and to player updates through two
 * collections of join rows.
 */
using System.Collections.Generic;

namespace TelleRo.Cms.EF.Entities.Entities.PlayerSystemTags
{
    public class PlayerSystemTagEntity
    {
        /// <summary>
        /// Both collections start empty, so links can be added to a new tag without a null check.
        /// </summary>
        public PlayerSystemTagEntity()
        {
            PlayerSystemTagMaps = new List<PlayerSystemTagEntityMap>();
            PlayerSystemTagPlayerUpdateMaps = new List<PlayerSystemTagPlayerUpdateMap>();
        }

        public long Id { get; set; }

        public virtual ICollection<PlayerSystemTagEntityMap> PlayerSystemTagMaps { get; set; }

        public virtual ICollection<PlayerSystemTagPlayerUpdateMap> PlayerSystemTagPlayerUpdateMaps { get; set; }

        public string Title { get; set; }
    }
}

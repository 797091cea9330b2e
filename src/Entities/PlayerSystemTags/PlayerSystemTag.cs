/*
 * Defines a tag that belongs to one client and has a title, linking it to players and to player
 * updates through two collections of link entities.
 */
using System;
using System.Collections.Generic;

namespace TelleRo.Cms.EF.Entities.Entities.PlayerSystemTags
{
    public class PlayerSystemTag
    {
        public PlayerSystemTag()
        {
            // Both collections start as empty lists, so links can be added to a new tag without
            // checking for null.
            this.PlayerSystemTagMaps = new List<PlayerSystemTagMap>();
            this.PlayerSystemTagPlayerUpdateMaps = new List<PlayerSystemTagPlayerUpdateMap>();
        }

        public virtual Client Client { get; set; }
        public System.Guid ClientId { get; set; }
        public long Id { get; set; }
        public virtual ICollection<PlayerSystemTagMap> PlayerSystemTagMaps { get; set; }
        public virtual ICollection<PlayerSystemTagPlayerUpdateMap> PlayerSystemTagPlayerUpdateMaps { get; set; }
        public string Title { get; set; }
    }
}

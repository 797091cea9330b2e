/*
 * Join row linking one player to one system tag, holding both foreign keys and navigation
 * properties.
 */
using System;

namespace TelleRo.Cms.EF.Entities.Entities.PlayerSystemTags
{
    public class PlayerSystemTagEntityMap
    {
        public virtual player Player { get; set; }

        public Guid PlayerId { get; set; }

        public virtual PlayerSystemTagEntity Tag { get; set; }

        public long TagId { get; set; }
    }
}

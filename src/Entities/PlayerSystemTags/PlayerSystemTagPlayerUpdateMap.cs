/*
 * Join row linking one system tag to one player update through TagId and UpdateId.
 */
using System;

namespace TelleRo.Cms.EF.Entities.Entities.PlayerSystemTags
{
    public class PlayerSystemTagPlayerUpdateMap
    {
        public virtual PlayerUpdate PlayerUpdate { get; set; }

        public virtual PlayerSystemTagEntity Tag { get; set; }

        public long TagId { get; set; }

        public Guid UpdateId { get; set; }
    }
}

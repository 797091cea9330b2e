/*
 * Joins one player to one PlayerSystemTag, holding both the key and the navigation property for
 * each side.
 */
using System;
    namespace TelleRo.Cms.EF.Entities.Entities.PlayerSystemTags
    {
        using System;
    
    public class PlayerSystemTagMap
    {
        public virtual player Player { get; set; }
        public System.Guid PlayerId { get; set; }
        public virtual PlayerSystemTag Tag { get; set; }
        public long TagId { get; set; }
    }
}

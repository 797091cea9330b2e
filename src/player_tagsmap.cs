/*
 * Join row linking a player Guid to a tag by long TagId.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class PlayerTagMap
    {
        public Guid PlayerId { get; set; }

        public long TagId { get; set; }
    }
}

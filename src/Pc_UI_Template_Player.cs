/*
 * Join row linking a player Guid to a PcUiTemplate by its int Id.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class PcUiTemplatePlayer
    {
        public Guid PlayerId { get; set; }

        public int TemplateId { get; set; }
    }
}

/*
 * Join row pairing a PcBackofficeSettings long Id with a player Guid.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class PcBackofficeSettingsPlayersMap
    {
        public long PcSettingsId { get; set; }

        public Guid PlayerId { get; set; }
    }
}

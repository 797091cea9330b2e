/*
 * Links players to multiscreen settings records, with a Player navigation for the PlayerId side
 * and a plain long SettingsId for the other.
 */
using System;
namespace TelleRo.Cms.EF.Entities.PlayerMultiscreen
{
    public partial class PlayerMultiscreenSettingsEntityPlayerEntityMap
    {
        
                public virtual player Player { get; set; } // FK_PlayerMultiscreenSettingsEntityPlayerEntityMap_Player
        
                public Guid PlayerId { get; set; } // PlayerId (Primary key)
        
                public long SettingsId { get; set; } // SettingsId (Primary key)
        
    }
}

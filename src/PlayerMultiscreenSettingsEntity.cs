/*
 * Holds multiscreen settings owned by one client: the master player's IP address kept as a string
 * and a mode chosen by its string MultiscreenModeId.
 */
using System;
namespace TelleRo.Cms.EF.Entities.PlayerMultiscreen
{
    public partial class PlayerMultiscreenSettingsEntity
    {
        
                public long Id { get; set; } // Id (Primary key)
        
                public string MasterPlayerIPAddressStr { get; set; } // MasterPlayerIPAddressStr
        
                public string MultiscreenModeId { get; set; } // MultiscreenModeId
        
                public Guid OwnedByClientId { get; set; } // OwnedByClientId
        
    }
}

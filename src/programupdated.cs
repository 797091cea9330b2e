/*
 * Records a UTC Time for one player, keyed by PlayerID so a single time is held per player, with a
 * navigation to that player.
 */
using System;
namespace TelleRo.Cms.EF.Entities
{
    public partial class programupdated
    {
        
                public virtual player player { get; set; } // FK_programupdated_players
        
                public Guid PlayerID { get; set; } // PlayerID (Primary key)
        
                    /// <summary>
                    /// UTC
                    ///
                    /// </summary>
                public DateTime Time { get; set; } // Time
        
    }
}

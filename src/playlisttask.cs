using System;
using System.Data.Entity;
using System.Data.SqlClient;
namespace TelleRo.Cms.EF.Entities
{
    public partial class playlisttask
    {
        
                /// <summary>
                /// Flag column stored alongside the event time.
                /// </summary>
                public bool Error { get; set; } // Error
        
                public virtual player player { get; set; } // FK_playlisttasks_players
        
                /// <summary>
                /// Composite key with PlaylistTaskID, so a task id is recorded once per player.
                /// </summary>
                public Guid PlayerID { get; set; } // PlayerID (Primary key)
        
                public Guid PlaylistTaskID { get; set; } // PlaylistTaskID (Primary key)
        
                    /// <summary>
                    /// UTC
                    ///
                    /// Format: OCTETS
                    /// Отметка времени, когда призошло событие (получения списка воспроизведения)
                    /// </summary>
                public DateTime Time { get; set; } // Time
        
    }
}

/*
 * Stores one log entry tied to a player: a byte code, a level string, free-form data and the
 * logging time, with navigations to the player and to the event source named by SourceId.
 */
using System;
namespace TelleRo.Cms.EF.Entities
{
    public partial class remote_ctrl_log
    {
        
                public byte Code { get; set; } // Code
        
                public virtual coreeventsource coreeventsource { get; set; } // FK_remote_ctrl_log_coreeventsource
        
                public string Data { get; set; } // Data
        
                public long Id { get; set; } // Id (Primary key)
        
                public string Level { get; set; } // Level
        
                public DateTime LoggedUtc { get; set; } // LoggedUtc
        
                public virtual player player { get; set; } // FK_remote_ctrl_log_players
        
                public Guid PlayerId { get; set; } // PlayerId
        
                public Guid SourceId { get; set; } // SourceId
        
    }
}

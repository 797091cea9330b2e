using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.ComponentModel;
namespace TelleRo.Cms.EF.Entities
{
    public partial class RemoteCtrlSettings
    {
        
                /// <summary>
                /// DefaultValue does not assign anything: a new instance starts at 0, zero
                /// TimeSpans, false and null until set. The listed windows cross midnight:
                /// downloads run 23:00 to 09:00, and updates at 02:00 to 06:00 fall inside that
                /// window.
                /// </summary>
                [DefaultValue(900)]
                public long CheckDelay { get; set; } // CheckDelay
        
                /// <summary>
                /// Время окончания окна обновления
                ///
                /// Format: HH:MM:SS
                /// </summary>
                [DefaultValue("09:00:00")]
                public TimeSpan DownloadEnd { get; set; } // DownloadEnd
        
                /// <summary>
                /// Время начала окна обновления
                ///
                /// Format: HH:MM:SS
                /// </summary>
                [DefaultValue("23:00:00")]
                public TimeSpan DownloadStart { get; set; } // DownloadStart
        
                /// <summary>
                /// Keyed by its own Guid; PlayerId below is a separate column tied to the player
                /// navigation.
                /// </summary>
                public Guid Id { get; set; } // Id (Primary key)
        
                [DefaultValue(false)]
                public bool InstallUpdateOnIdle { get; set; } // InstallUpdateOnIdle
        
                public virtual player player { get; set; } // FK_remote_ctrl_settings_players
        
                public Guid PlayerId { get; set; } // PlayerId
        
                /// <summary>
                /// Despite the "RELEASE" default shown, a newly constructed instance holds null
                /// here until assigned.
                /// </summary>
                [DefaultValue("RELEASE")]
                public string ReleaseType { get; set; } // ReleaseType
        
                /// <summary>
                /// Время окончания окна развертывания обновления
                ///
                /// Format: HH:MM:SS
                /// </summary>
                [DefaultValue("06:00:00")]
                public TimeSpan UpdateEnd { get; set; } // UpdateEnd
        
                /// <summary>
                /// A false default matches the CLR default for bool, so a new instance already
                /// agrees with it.
                /// </summary>
                [DefaultValue(false)]
                public bool UpdatesDisabled { get; set; } // UpdatesDisabled
        
                /// <summary>
                /// Время начала окна развертывания обновления
                ///
                /// Format: HH:MM:SS
                /// </summary>
                [DefaultValue("02:00:00")]
                public TimeSpan UpdateStart { get; set; } // UpdateStart
        
    }
}

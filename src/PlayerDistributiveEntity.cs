/*
 * Holds one player distributive record: name, OS and player versions, file names, checksum,
 * release and update times, and an archive flag. It links to a platform through PlatformId and,
 * through the nullable UserId, optionally to a user account.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using TelleRo.Cms.EF.Entities.Attributes;
namespace TelleRo.Cms.EF.Entities.PlayerDistributives
{
    public partial class PlayerDistributiveEntity
    {
        
                public long Id { get; set; } // Id (Primary key)
        
                public string Name { get; set; } // Name
        
                public string OsVersion { get; set; } // OsVersion
        
                public virtual PlayerDistributivePlatformEntity PlatformEntity { get; set; } // FK_PlayerDistributiveEntity_PlayerDistributivePlatformEntity
        
                /// <summary>
                /// Holds the platform key; the PlatformEntity navigation and the platform's
                /// PlayerDistributives collection describe the same link.
                /// </summary>
                public long PlatformId { get; set; } // PlatformId
        
                public string PlayerDistributiveFileName { get; set; } // PlayerDistributiveFileName
        
                public string PlayerVersion { get; set; } // PlayerVersion
        
                /// <summary>
                /// UTC
                ///
                /// Format: DATEONLY?
                /// Дата выпуска PlayerDistributive.
                /// </summary>
                [DateTimeKind(DateTimeKind.Utc)]
                public DateTime ReleasedDateUtc { get; set; } // ReleasedDateUtc
        
                public string SHA1CheckSum { get; set; } // SHA1CheckSum
        
                [DateTimeKind(DateTimeKind.Utc)]
                public DateTime UpdatedAt { get; set; } // UpdatedAt
        
                public bool Archived { get; set; } // Archived
        
                public virtual UserAccount User { get; set; } // User_PlayerDistributiveEntity
        
                /// <summary>
                /// Null when no user account is linked; otherwise it refers to the UserAccount
                /// exposed by User, whose PlayerDistributives collection lists this record.
                /// </summary>
                public Guid? UserId { get; set; } // UserId
        
                public string UserManualFileName { get; set; } // UserManualFileName
        
    }
}

/*
 * Describes a client's user account: login, password, display name, email, access level, home
 * folder and group settings. Its collections hold per-object security permissions, linked player
 * distributives and schedule templates. The constructor gives each collection an empty list so a
 * new account can be filled before saving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using TelleRo.Cms.EF.Entities.PlayerDistributives;
using TelleRo.Cms.EF.Entities.ScheduleTemplates;
namespace TelleRo.Cms.EF.Entities
{
    public partial class UserAccount
    {
        public UserAccount()
        {
            this.SecurityUserPermissions = new List<security_user_permissions>();
            this.PlayerDistributives = new List<PlayerDistributiveEntity>();
            this.ScheduleTemplates = new List<ScheduleTemplateEntity>();
        }
        
                public int AccessLevel { get; set; } // AccessLevel
        
                public long AdvertHomeFolderId { get; set; } // AdvertHomeFolderId
        
                /// <summary>
                /// ClientMap configures this navigation as required, matched by ClientId, and lists
                /// the account in Client.UserAccounts.
                /// </summary>
                public virtual Client Client { get; set; } // FK_UserAccount_Client
        
                /// <summary>
                /// FK to Client
                /// </summary>
                public Guid ClientId { get; set; } // ClientId
        
                public string DisplayName { get; set; } // DisplayName
        
                public string Email { get; set; } // Email
        
                /// <summary>
                /// Группа, открывающаяся как &quot;Домашняя&quot; после входа
                ///
                /// </summary>
                public Guid? HomeGroupId { get; set; } // HomeGroupId
        
                public Guid Id { get; set; } // Id (Primary key)
        
                public string Login { get; set; } // Login
        
                public string Password { get; set; } // Password
        
                public virtual ICollection<PlayerDistributiveEntity> PlayerDistributives { get; set; } // PlayerDistributiveEntity.FK_PlayerDistributiveEntity_User
        
                public virtual ICollection<ScheduleTemplateEntity> ScheduleTemplates { get; set; } // ScheduleTemplateEntity.FK_ScheduleTemplateEntity_User
        
                /// <summary>
                /// May be null, meaning no security group id is set for the account.
                /// </summary>
                public Guid? SecurityGroupId { get; set; } // SecurityGroupId
        
                /// <summary>
                /// Rows here carry this account's Id as UserId, which security_user_permissions
                /// makes the first part of its key.
                /// </summary>
                public virtual ICollection<security_user_permissions> SecurityUserPermissions { get; set; } // security_user_permissions.FK_security_user_permissions_UserAccount
        
    }
}

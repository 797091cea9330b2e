/*
 * Describes a securable object by display name and collects both the group and the user permission
 * rows that refer to it, so one object can be granted to groups and to individual users.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
namespace TelleRo.Cms.EF.Entities
{
    public partial class security_objects
    {
        public security_objects()
        {
            // Both collections start as empty HashSets, so a permission instance added twice is
            // held once.
            this.security_group_permissions = new HashSet<security_group_permissions>();
            this.security_user_permissions = new HashSet<security_user_permissions>();
        }
        
                public string DisplayName { get; set; } // DisplayName
        
                public Guid ObjectId { get; set; } // ObjectId (Primary key)
        
                public virtual ICollection<security_group_permissions> security_group_permissions { get; set; } // security_group_permissions.FK_security_group_permissions_security_objects
        
                public virtual ICollection<security_user_permissions> security_user_permissions { get; set; } // security_user_permissions.FK_security_user_permissions_security_objects
        
    }
}

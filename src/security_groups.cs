/*
 * Describes a security group with a display name, an optional ClientId, and the permission rows
 * granted to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
namespace TelleRo.Cms.EF.Entities
{
    public partial class security_groups
    {
        public security_groups()
        {
            // A HashSet, so adding the same permission instance twice keeps a single entry; a new
            // group can collect permissions before it is saved.
            this.security_group_permissions = new HashSet<security_group_permissions>();
        }
        
                public string DisplayName { get; set; } // DisplayName
        
                public Guid GroupId { get; set; } // GroupId (Primary key)
        
                public Guid? ClientId { get; set; } // ClientId
        
                public virtual ICollection<security_group_permissions> security_group_permissions { get; set; } // security_group_permissions.FK_security_group_permissions_security_groups
        
    }
}

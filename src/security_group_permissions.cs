/*
 * Gives a security group a permission value on a security object, in the table named
 * cmsos.security_group_permissions by the Table attribute, with navigations to both sides.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations.Schema;
namespace TelleRo.Cms.EF.Entities
{
    [Table("cmsos.security_group_permissions")]
    public partial class security_group_permissions
    {
        
                public Guid GroupId { get; set; } // GroupId (Primary key)
        
                public Guid ObjectId { get; set; } // ObjectId (Primary key)
        
                /// <summary>
                /// Nullable int, so a row may exist with no permission value.
                /// </summary>
                public int? Permission { get; set; } // Permission
        
                public virtual security_groups security_groups { get; set; } // FK_security_group_permissions_security_groups
        
                public virtual security_objects security_objects { get; set; } // FK_security_group_permissions_security_objects
        
    }
}

/*
 * Gives a user account an optional permission value on a security object, in the table named by
 * the Table attribute, keyed by the UserId and ObjectId pair.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace TelleRo.Cms.EF.Entities
{
    [Table("cmsos.security_user_permissions")]
    public partial class security_user_permissions
    {
        
                public virtual UserAccount UserAccount { get; set; } // FK_security_user_permissions_UserAccount
        
                [Key]
                [Column(Order = 1)]
                public Guid ObjectId { get; set; } // ObjectId (Primary key)
        
                public int? Permission { get; set; } // Permission
        
                public virtual security_objects security_objects { get; set; } // FK_security_user_permissions_security_objects
        
                /// <summary>
                /// Column Order 0 puts UserId first in the composite key, so Find takes the user id
                /// before the object id; without these orders the key sequence would be ambiguous.
                /// </summary>
                [Key]
                [Column(Order = 0)]
                public Guid UserId { get; set; } // UserId (Primary key)
        
    }
}

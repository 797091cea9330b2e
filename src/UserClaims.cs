/*
 * Maps claims to the userclaims table through the Table attribute. Each row has a Guid Id, a
 * client id and a Type and Value, each limited to 200 characters and checked on save.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace TelleRo.Cms.EF.Entities
{
    [Table("userclaims")]
    public partial class UserClaims
    {
        
                public Guid ClientId { get; set; } // ClientId
        
                public Guid Id { get; set; } // Id (Primary key)
        
                [StringLength(200)]
                public string Type { get; set; } // Type
        
                [StringLength(200)]
                public string Value { get; set; } // Value
        
    }
}

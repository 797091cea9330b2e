/*
 * Holds a claim Type and Value for a client, with a client navigation backed by ClientId; unlike
 * UserClaims it has no length limits or Table attribute.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
namespace TelleRo.Cms.EF.Entities
{
    public partial class userclaim
    {
        
                public virtual Client client { get; set; } // FK_userclaim_client
        
                public Guid ClientId { get; set; } // ClientId
        
                public Guid Id { get; set; } // Id (Primary key)
        
                public string Type { get; set; } // Type
        
                public string Value { get; set; } // Value
        
    }
}

/*
 * Holds a tag name belonging to one client, with a long Id.
 */
using System;
namespace TelleRo.Cms.EF.Entities
{
    public partial class TagEntity
    {
        
                public Guid ClientId { get; set; } // ClientId
        
                public long Id { get; set; } // Id (Primary key)
        
                public string Name { get; set; } // Name
        
    }
}

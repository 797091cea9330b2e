using System;
namespace TelleRo.Cms.EF.Entities
{
    public partial class PlaylistTagMap
    {
        
                /// <summary>
                /// Composite key, so a tag is attached to a given playlist at most once.
                /// </summary>
                public Guid PlaylistId { get; set; } // PlaylistId (Primary key)
        
                public long TagId { get; set; } // TagId (Primary key)
        
    }
}

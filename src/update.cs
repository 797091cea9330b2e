/*
 * Describes an update entry with a channel, a URI, a version string and an optional numeric
 * VersionNumber, keyed by UpdateID.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
namespace TelleRo.Cms.EF.Entities
{
    public partial class update
    {
        
                public string Channel { get; set; } // Channel
        
                public Guid UpdateID { get; set; } // UpdateID (Primary key)
        
                public string URI { get; set; } // URI
        
                public string Version { get; set; } // Version
        
                public int? VersionNumber { get; set; } // VersionNumber
        
    }
}

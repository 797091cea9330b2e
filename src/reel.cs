using System;
using System.Data.Entity;
using System.Data.SqlClient;
namespace TelleRo.Cms.EF.Entities
{
    public partial class reel
    {
        
                public Guid BundleID { get; set; } // BundleID
        
                public long End { get; set; } // End
        
                public int EndTimeS { get; set; } // EndTimeS
        
                public int Min5Mask { get; set; } // Min5Mask
        
                public Guid PlayerID { get; set; } // PlayerID
        
                public int PlayOrder { get; set; } // PlayOrder
        
                /// <summary>
                /// ReelRecordID is the only key; BundleID and PlayerID are plain columns here, so
                /// many rows may share a player and bundle.
                /// </summary>
                public Guid ReelRecordID { get; set; } // ReelRecordID (Primary key)
        
                public long Start { get; set; } // Start
        
                public int StartTimeS { get; set; } // StartTimeS
        
                    /// <summary>
                    /// Flags: 7-бит воскресение; 1-бит понедельник
                    ///
                    /// Format: Int
                    /// </summary>
                public int WeekDays { get; set; } // WeekDays
        
    }
}

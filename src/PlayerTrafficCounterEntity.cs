/*
 * Records a player's daily, monthly and yearly traffic totals in whole megabytes, stamped with a
 * UTC update time and linked to that player.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using TelleRo.Cms.EF.Entities;
using TelleRo.Cms.EF.Entities.Attributes;
namespace TelleRo.Cms.EF.Entities.Statistics
{
    public partial class PlayerTrafficCounterEntity
    {
        
                /// <summary>
                /// With UpdatedUTC also marked as key, a player may have many rows, one for each
                /// distinct update time.
                /// </summary>
                public Guid PlayerId { get; set; } // PlayerId (Primary key)
        
                    /// <summary>
                    /// Utc
                    /// </summary>
                [DateTimeKind(DateTimeKind.Utc)]
                public DateTime UpdatedUTC { get; set; } // UpdatedUTC (Primary key)
        
        
                public int DailyMb { get; set; } // DailyMb
        
                public int MonthlyMb { get; set; } // MonthlyMb
        
                public int YearlyMb { get; set; } // YearlyMb
        
                public virtual player Player { get; set; }
        
    }
}

/*
 * Names one platform and collects the player distributives that refer to it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
namespace TelleRo.Cms.EF.Entities.PlayerDistributives
{
    public partial class PlayerDistributivePlatformEntity
    {
        public PlayerDistributivePlatformEntity()
        {
            // Starting with an empty list lets callers add distributives to a new platform without
            // a null check.
            this.PlayerDistributives = new List<PlayerDistributiveEntity>();
        }
        
                public long Id { get; set; } // Id (Primary key)
        
                public string Name { get; set; } // Name
        
                public virtual ICollection<PlayerDistributiveEntity> PlayerDistributives { get; set; } // PlayerDistributiveEntity.FK_PlayerDistributiveEntity_PlayerDistributivePlatformEntity
        
    }
}

/*
 * Maps the service-state lookup table cmsos.player_service_state, one Id and Name per state, which
 * player relation rows reference through ServiceStateId.
 */
using TelleRo.Cms.EF.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    class PlayerServiceStateMap : EntityTypeConfiguration<PlayerServiceState>
    { 
        public PlayerServiceStateMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Table & Column Mappings
            this.ToTable("player_service_state", "cmsos");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.Name).HasColumnName("Name");

        }
    }
}

/*
 * Maps the row holding each player's current service state, and when it was updated, to
 * cmsos.player_player_service_state_relations. PlayerId is the key and also the link to the
 * player, so a player has exactly one such row. ServiceStateId points to a required state, and
 * many players can share one state.
 */
using TelleRo.Cms.EF.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    class PlayerServiceStateRelationsMap : EntityTypeConfiguration<PlayerServiceStateRelations>
    {
        public PlayerServiceStateRelationsMap()
        {
            // Primary Key
            this.HasKey(t => t.PlayerId);

            // Table & Column Mappings
            ToTable("player_player_service_state_relations", "cmsos");
            Property(x => x.PlayerId).HasColumnName("PlayerId");
            Property(x => x.ServiceStateId).HasColumnName("ServiceStateId");
            Property(x => x.UpdatedTimestamp).HasColumnName("UpdatedTimestamp");

            //Relationship
            HasRequired(p => p.Player).WithRequiredDependent(r=>r.ServiceStateRelation);
            HasRequired(p => p.ServiceState).WithMany(r => r.PlayerServiceStateRelations).HasForeignKey(x=>x.ServiceStateId);
        }
    }
}

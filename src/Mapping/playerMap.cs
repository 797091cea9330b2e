/*
 * Maps the core player record to cmsos.players, with its required identity strings and the links
 * that hang off it. A player may belong to a client and a points tree. It is the principal of a
 * required one-to-one link with its service-state row, whose key reuses PlayerID.
 */
using TelleRo.Cms.EF.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class playerMap : EntityTypeConfiguration<player>
    {
        public playerMap()
        {
            // Primary Key
            this.HasKey(t => t.PlayerID);

            // Properties
            this.Property(t => t.HardwareID)
                .IsRequired()
                .HasMaxLength(32);

            // HardwareID (32), APIVersion (24), MAC (255) and Name (100) are all required. A null
            // value, or for example a 33-character HardwareID, fails EF validation before any SQL
            // runs.
            this.Property(t => t.APIVersion)
                .IsRequired()
                .HasMaxLength(24);

            this.Property(t => t.MAC)
                .IsRequired()
                .HasMaxLength(255);

            this.Property(t => t.Name)
                .IsRequired()
                .HasMaxLength(100);

            // Table & Column Mappings
            this.ToTable("players", "cmsos");
            this.Property(t => t.PlayerID).HasColumnName("PlayerID");
            this.Property(t => t.HardwareID).HasColumnName("HardwareID");
            this.Property(t => t.FaceID).HasColumnName("FaceID");
            this.Property(t => t.APIVersion).HasColumnName("APIVersion");
            this.Property(t => t.MAC).HasColumnName("MAC");
            this.Property(t => t.Registered).HasColumnName("Registered");
            this.Property(t => t.LastSeen).HasColumnName("LastSeen");
            this.Property(t => t.PointsTreeID).HasColumnName("PointsTreeID");
            this.Property(t => t.Name).HasColumnName("Name");
            this.Property(t => t.ClientID).HasColumnName("ClientID");
            this.Property(t => t.ProgramID).HasColumnName("ProgramID");
            this.Property(t => t.FaceWidth).HasColumnName("FaceWidth");
            this.Property(t => t.FaceHeight).HasColumnName("FaceHeight");
            this.Property(t => t.LastReported).HasColumnName("LastReported");
            this.Property(t => t.ReportDisabled).HasColumnName("ReportDisabled");
            this.Property(t => t.State).HasColumnName("State");
            this.Property(t => t.MediaCatalogId).HasColumnName("MediaCatalogId");

            // Relationships
            this.HasOptional(t => t.client)
                .WithMany(t => t.players)
                .HasForeignKey(d => d.ClientID);

            // Client and points tree are optional, with ClientID and PointsTreeID as foreign keys
            // that may be left unset, and each client or tree can own many players.
            this.HasOptional(t => t.pointstree)
                .WithMany(t => t.players)
                .HasForeignKey(d => d.PointsTreeID);

            // This call and the matching WithRequiredDependent call in the relations map describe
            // one relationship, so both must keep the player as the principal.
            this.HasRequired(r => r.ServiceStateRelation)
                .WithRequiredPrincipal(p => p.Player);
        }
    }
}

/*
 * Maps per-player download and error counters to cmsos.playerstatus, one optional row per player
 * that uses PlayerID as both key and foreign key.
 */
using TelleRo.Cms.EF.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class playerstatusMap : EntityTypeConfiguration<playerstatus>
    {
        public playerstatusMap()
        {
            // Primary Key
            this.HasKey(t => t.PlayerID);

            // Table & Column Mappings
            this.ToTable("playerstatus", "cmsos");
            this.Property(t => t.PlayerID).HasColumnName("PlayerID");
            // No lengths or required flags are set, and a player without a status row has a null
            // playerstatus navigation.
            this.Property(t => t.DownloadStatus).HasColumnName("DownloadStatus");
            this.Property(t => t.DownloadProcessed).HasColumnName("DownloadProcessed");
            this.Property(t => t.DownloadTotal).HasColumnName("DownloadTotal");
            this.Property(t => t.ErrorCount).HasColumnName("ErrorCount");

            // Relationships
            this.HasRequired(t => t.player)
                .WithOptional(t => t.playerstatus);
        }
    }
}

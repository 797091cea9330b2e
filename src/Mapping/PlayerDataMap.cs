/*
 * Maps extra per-player data to cmsos.playerdata: notes, store number, local time and UTC offset,
 * offline-report settings, a schedule-control flag and network location. PlayerID is both the key
 * and the link to the player, which gives each player at most one row, and that row must reference
 * an existing player.
 */
using TelleRo.Cms.EF.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class PlayerDataMap : EntityTypeConfiguration<PlayerData>
    {
        public PlayerDataMap()
        {
            // Primary Key
            this.HasKey(t => t.PlayerID);

            // Properties
            this.Property(t => t.Notes)
                .HasMaxLength(1024);

            // 45 characters covers the longest textual IPv6 form, an IPv4-mapped address, so an
            // address from either family fits.
            this.Property(t => t.IpAddress)
              .HasMaxLength(45);
            
            this.Property(t => t.SubdivisionCode)
             .HasMaxLength(50);
            
            // Table & Column Mappings
            this.ToTable("playerdata", "cmsos");
            this.Property(t => t.PlayerID).HasColumnName("PlayerID");
            this.Property(t => t.Notes).HasColumnName("Notes");
            // StoreNumber's 500-character cap is set here next to its column name rather than in
            // the block above, with the same effect.
            this.Property(t => t.StoreNumber).HasColumnName("StoreNumber").HasMaxLength(500);
            this.Property(t => t.LocalDateTime).HasColumnName("LocalDateTime");
            this.Property(t => t.UtcOffsetMinutes).HasColumnName("UtcOffsetMinutes");
            this.Property(t => t.ReportEmail).HasColumnName("ReportEmail");
            this.Property(t => t.ReportPlayerOfflineTimeoutMinutes).HasColumnName("ReportPlayerOfflineTimeoutMinutes");
            this.Property(t => t.IsPlayerOffline).HasColumnName("IsPlayerOffline");
            this.Property(t => t.RemoteScheduleControlAllowed).HasColumnName("RemoteScheduleControlAllowed");

            // The column name differs from the property only in case: IpAddress is stored as
            // IPAddress.
            this.Property(t => t.IpAddress).HasColumnName("IPAddress");
            this.Property(t => t.SubdivisionCode).HasColumnName("SubdivisionCode");


            // Relationships
            this.HasRequired(t => t.Player)
                .WithOptional(t => t.playerdata);
        }
    }
}

/*
 * Maps a player's license details to cmsos.playerlicense, with at most one row per player, keyed
 * and linked by PlayerID.
 */
using TelleRo.Cms.EF.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class playerlicenseMap : EntityTypeConfiguration<playerlicense>
    {
        public playerlicenseMap()
        {
            // Primary Key
            this.HasKey(t => t.PlayerID);

            // Properties
            this.Property(t => t.LicenseName)
                .HasMaxLength(100);

            // Only the license name and email are length-capped, at 100, and both stay optional.
            // The key, period and dates get no extra facets.
            this.Property(t => t.LicenseEmail)
                .HasMaxLength(100);


            // Table & Column Mappings
            this.ToTable("playerlicense", "cmsos");
            this.Property(t => t.PlayerID).HasColumnName("PlayerID");
            this.Property(t => t.LicenseName).HasColumnName("LicenseName");
            this.Property(t => t.LicenseEmail).HasColumnName("LicenseEmail");
            // The dates and the active flag are mapped by name only, so any consistency between
            // CreateDate, RenewDate and ExpireDate is left to the code that writes them.
            this.Property(t => t.LicenseKey).HasColumnName("LicenseKey");
            this.Property(t => t.LicensePeriodMonth).HasColumnName("LicensePeriodMonth");
            this.Property(t => t.CreateDate).HasColumnName("CreateDate");
            this.Property(t => t.RenewDate).HasColumnName("RenewDate");
            this.Property(t => t.ExpireDate).HasColumnName("ExpireDate");
            this.Property(t => t.LicenseActive).HasColumnName("LicenseActive");

            // Relationships
            this.HasRequired(t => t.player)
                .WithOptional(t => t.playerlicense);
        }
    }
}

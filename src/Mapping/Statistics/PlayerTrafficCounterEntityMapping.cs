/*
 * Maps per-player traffic totals to players_traffic_counters. PlayerId is both the primary key and
 * the link to the player, which makes this a one-to-zero-or-one relation. A player has at most one
 * counter row, and the player entity has no navigation back to it.
 */
using TelleRo.Cms.EF.Entities.Statistics;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping.Statistics
{
    public class PlayerTrafficCounterEntityMapping : EntityTypeConfiguration<PlayerTrafficCounterEntity>
    {
        public PlayerTrafficCounterEntityMapping()
        {
            // === Primary Key ===
            this.HasKey(k => k.PlayerId);

            // === Table & Column Mappings ===
            this.ToTable("players_traffic_counters");

            // The daily, monthly and yearly totals share one row per player, stamped with
            // UpdatedUTC.
            this.Property(p => p.PlayerId).HasColumnName("PlayerId");
            this.Property(p => p.UpdatedUTC).HasColumnName("UpdatedUTC");
            this.Property(p => p.DailyMb).HasColumnName("DailyMb");
            this.Property(p => p.MonthlyMb).HasColumnName("MonthlyMb");
            this.Property(p => p.YearlyMb).HasColumnName("YearlyMb");

            // === Relationships ===
            this.HasRequired(p => p.Player).WithOptional();
        }
    }
}

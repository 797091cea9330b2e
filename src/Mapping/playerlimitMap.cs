/*
 * Maps per-player limit settings to cmsos.playerlimits: an enable flag, a time window, a
 * day-of-week mask, and day, week and month caps. Each player has at most one row, sharing its
 * PlayerID.
 */
using TelleRo.Cms.EF.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class playerlimitMap : EntityTypeConfiguration<playerlimit>
    {
        public playerlimitMap()
        {
            // Primary Key
            this.HasKey(t => t.PlayerID);

            // Table & Column Mappings
            this.ToTable("playerlimits", "cmsos");
            this.Property(t => t.PlayerID).HasColumnName("PlayerID");
            this.Property(t => t.LimitsEnabled).HasColumnName("LimitsEnabled");
            this.Property(t => t.TimeFrom).HasColumnName("TimeFrom");
            this.Property(t => t.TimeTo).HasColumnName("TimeTo");
            // The mask and the caps are stored as given, since this mapping sets no ranges or
            // defaults on them.
            this.Property(t => t.DaysOfWeekMask).HasColumnName("DaysOfWeekMask");
            this.Property(t => t.DayLimit).HasColumnName("DayLimit");
            this.Property(t => t.WeekLimit).HasColumnName("WeekLimit");
            this.Property(t => t.MonthLimit).HasColumnName("MonthLimit");

            // Relationships
            this.HasRequired(t => t.player)
                .WithOptional(t => t.playerlimit);
        }
    }
}

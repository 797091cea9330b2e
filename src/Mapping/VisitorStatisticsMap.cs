/*
 * Maps visitor statistics rows to visitor_statistics in the cmsos schema. Each row records a time
 * window and audience values for one player. The required relationship means PlayerId must
 * reference an existing player, and each row appears in that player's VisitorStatistics
 * collection.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using TelleRo.Cms.EF.Entities.Statistics;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class VisitorStatisticsMap : EntityTypeConfiguration<DbVisitorStatistics>
    {
        public VisitorStatisticsMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Table & Column Mappings
            this.ToTable("visitor_statistics", "cmsos");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.PlayerId).HasColumnName("PlayerId");
            this.Property(t => t.TimeFrom).HasColumnName("TimeFrom");
            this.Property(t => t.TimeTo).HasColumnName("TimeTo");
            this.Property(t => t.Gender).HasColumnName("Gender");
            this.Property(t => t.Age).HasColumnName("Age");
            // AgeDisp is mapped as its own column next to Age.
            this.Property(t => t.AgeDisp).HasColumnName("AgeDisp");

            // Relationships
            this.HasRequired(t => t.Player)
                .WithMany(t => t.VisitorStatistics)
                .HasForeignKey(k => k.PlayerId);

        }
    }
}

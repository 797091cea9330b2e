/*
 * Maps remote_ctrl_log to cmsos.remote_ctrl_log and links each log row to two required parents: a
 * coreeventsource through SourceId and a player through PlayerId. Each parent exposes a
 * remote_ctrl_log collection holding its rows.
 */
#pragma warning disable 1591
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    /// <summary>
    /// A configuration class for mapping the entity <see cref="remote_ctrl_log"/> to the database.
    /// </summary>
    public class remote_ctrl_logMap : EntityTypeConfiguration<remote_ctrl_log>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="remote_ctrl_logMap"/> class.
        /// </summary>
        public remote_ctrl_logMap()
        {		
            this.HasKey(t => t.Id);

            // Data must be present and at most 1000 characters; by default, EF validation rejects
            // a null or longer value on SaveChanges.
            this.Property(t => t.Data)
                .IsRequired()
                .HasMaxLength(1000);

            this.Property(t => t.Level)
                .IsRequired()
                .HasMaxLength(65532);

            #region Annotations

            //ToTable
            this.ToTable("remote_ctrl_log", "cmsos");

            //Properties
            this.Property(t => t.Id)
                .HasColumnName("Id");
            // SourceId and PlayerId are plain columns here and become the foreign keys in the
            // Relationships block below.
            this.Property(t => t.SourceId)
                .HasColumnName("SourceId");
            this.Property(t => t.PlayerId)
                .HasColumnName("PlayerId");
            this.Property(t => t.Data)
                .HasColumnName("Data");
            this.Property(t => t.Level)
                .HasColumnName("Level");
            this.Property(t => t.LoggedUtc)
                .HasColumnName("LoggedUtc");
            this.Property(t => t.Code)
                .HasColumnName("Code");

            // Relationships
            this.HasRequired(t => t.coreeventsource)
                .WithMany(t => t.remote_ctrl_log)
                .HasForeignKey(d => d.SourceId);
            // Because both relationships are required, a saved log row needs both a SourceId and a
            // PlayerId.
            this.HasRequired(t => t.player)
                .WithMany(t => t.remote_ctrl_log)
                .HasForeignKey(d => d.PlayerId);

            #endregion
        }
    }
}

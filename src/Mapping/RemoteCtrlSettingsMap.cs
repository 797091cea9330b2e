/*
 * Maps RemoteCtrlSettings to cmsos.remote_ctrl_settings, giving each property a column of the same
 * name. The relationship at the end makes player required, with PlayerId as the foreign key. Each
 * settings row therefore belongs to one player, while that player's RemoteCtrlSettings collection
 * may hold many rows.
 */
#pragma warning disable 1591
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    /// <summary>
    /// A configuration class for mapping the entity <see cref="RemoteCtrlSettings"/> to the database.
    /// </summary>
    public class RemoteCtrlSettingsMap : EntityTypeConfiguration<RemoteCtrlSettings>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteCtrlSettingsMap"/> class.
        /// </summary>
        public RemoteCtrlSettingsMap()
        {		
            // Id alone identifies a row; PlayerId is not part of the key, so one player may own
            // several settings rows.
            this.HasKey(t => t.Id);

            #region Annotations

            //ToTable
            this.ToTable("remote_ctrl_settings", "cmsos");

            //Properties
            this.Property(t => t.Id)
                .HasColumnName("Id");
            // PlayerId is mapped as an ordinary column here and also serves as the foreign key in
            // the Relationships block below.
            this.Property(t => t.PlayerId)
                .HasColumnName("PlayerId");
            this.Property(t => t.CheckDelay)
                .HasColumnName("CheckDelay");
            // Each start and end pair is mapped column for column; this mapping enforces no
            // ordering between them.
            this.Property(t => t.DownloadStart)
                .HasColumnName("DownloadStart");
            this.Property(t => t.DownloadEnd)
                .HasColumnName("DownloadEnd");
            this.Property(t => t.UpdateStart)
                .HasColumnName("UpdateStart");
            this.Property(t => t.UpdateEnd)
                .HasColumnName("UpdateEnd");
            this.Property(t => t.ReleaseType)
                .HasColumnName("ReleaseType");
            this.Property(t => t.InstallUpdateOnIdle)
                .HasColumnName("InstallUpdateOnIdle");
            this.Property(t => t.UpdatesDisabled)
                .HasColumnName("UpdatesDisabled");

            // Relationships
            this.HasRequired(t => t.player)
                .WithMany(t => t.RemoteCtrlSettings)
                .HasForeignKey(d => d.PlayerId);

            #endregion
        }
    }
}

/*
 * Maps CoreDesign rows to the coredesigns table in the cmsos schema. Rows are keyed by the pair of
 * DesignID and BundleID, three string columns are capped in length, and each row belongs to one
 * required Bundle whose CoreDesigns collection holds it.
 */
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Entity.ModelConfiguration;
namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class CoreDesignMap : EntityTypeConfiguration<CoreDesign>
    {
        public CoreDesignMap()
        {
            #region Primary Key:
            // With this composite key the same DesignID may occur under several bundles, but each
            // pair must be unique; Find takes DesignID first, then BundleID.
            HasKey(t => new { t.DesignID, t.BundleID });
            #endregion
            #region Properties:
            Property(t => t.URN).HasMaxLength(250);
            Property(t => t.Checksum).HasMaxLength(32);
            Property(t => t.TrackName).HasMaxLength(250);
            #endregion
            #region Table & Column Mappings
            this.ToTable("coredesigns", "cmsos");
            Property(t => t.DesignID).HasColumnName("DesignID");
            Property(t => t.BundleID).HasColumnName("BundleID");
            Property(t => t.BundleOrder).HasColumnName("BundleOrder");
            Property(t => t.URN).HasColumnName("URN");
            Property(t => t.DurationMs).HasColumnName("DurationMs");
            Property(t => t.Checksum).HasColumnName("Checksum");
            Property(t => t.TrackName).HasColumnName("TrackName");
            Property(t => t.Added).HasColumnName("Added");
            #endregion
            #region Relationships
            // BundleID is both part of the key and the foreign key, so moving a design to another
            // bundle changes its identity.
            HasRequired(t => t.Bundle).WithMany(t => t.CoreDesigns).HasForeignKey(d => d.BundleID);
            #endregion
        }
    }
}

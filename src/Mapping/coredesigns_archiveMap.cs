/*
 * Maps the archived design entity onto the cmsos.coredesigns_archive table, giving each property a
 * column of the same name, and ties each archived row to the bundle that lists it in
 * CoreDesignsArchive.
 */
using System.Data.Entity.ModelConfiguration;
namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class coredesigns_archiveMap : EntityTypeConfiguration<coredesigns_archive>
    {
        public coredesigns_archiveMap()
        {
            #region Primary Key:
            // The key is the pair, so one design id may appear once in each bundle.
            HasKey(t => new { t.DesignID, t.BundleID });
            #endregion
            #region Table & Column Mappings
            this.ToTable("coredesigns_archive", "cmsos");
            Property(t => t.DesignID).HasColumnName("DesignID");
            Property(t => t.BundleID).HasColumnName("BundleID");
            Property(t => t.BundleOrder).HasColumnName("BundleOrder");
            Property(t => t.URN).HasColumnName("URN");
            Property(t => t.Added).HasColumnName("Added");
            Property(t => t.Removed).HasColumnName("Removed");
            #endregion
            #region Relationships
            // Required means every row needs a BundleID matching an existing bundle.
            HasRequired(t => t.bundle).WithMany(t => t.CoreDesignsArchive).HasForeignKey(d => d.BundleID);
            #endregion
        }
    }
}

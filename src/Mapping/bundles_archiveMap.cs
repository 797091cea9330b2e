/*
 * Maps the bundles_archive table in the cmsos schema, where a row holds an Added value for one
 * bundle and uses that bundle's BundleID as its key.
 */
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Entity.ModelConfiguration;
namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class bundles_archiveMap : EntityTypeConfiguration<bundles_archive>
    {
        public bundles_archiveMap()
        {
            #region Primary Key:
            HasKey(t => t.BundleID);
            #endregion
            #region Table & Column Mappings
            this.ToTable("bundles_archive", "cmsos");
            Property(t => t.BundleID).HasColumnName("BundleID");
            Property(t => t.Added).HasColumnName("Added");
            #endregion
            #region Relationships
            // One-to-zero-or-one: each archive row needs a Bundle, a Bundle has at most one
            // archive row, and BundleID doubles as the foreign key.
            HasRequired(t => t.bundle).WithOptional(t => t.Bundles_archive);
            #endregion
        }
    }
}

/*
 * Maps Bundle entities to the bundles table in the cmsos schema, with BundleID as key, Name and
 * DurationMs marked required, and each column named explicitly. No relationships are declared
 * here; the CoreDesigns and Bundles_archive links are configured in CoreDesignMap and
 * bundles_archiveMap.
 */
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Data.Entity.ModelConfiguration;
namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class bundleMap : EntityTypeConfiguration<Bundle>
    {
        public bundleMap()
        {
            #region Primary Key:
            HasKey(t => t.BundleID);
            #endregion
            #region Properties:
            // Name must be present and at most 100 characters long when saved.
            Property(t => t.Name).IsRequired().HasMaxLength(100);
            Property(t => t.DurationMs).IsRequired();
            #endregion
            #region Table & Column Mappings
            this.ToTable("bundles", "cmsos");
            Property(t => t.BundleID).HasColumnName("BundleID");
            Property(t => t.Name).HasColumnName("Name");
            Property(t => t.IsReel).HasColumnName("IsReel");
            Property(t => t.Shuffle).HasColumnName("Shuffle");
            Property(t => t.Video).HasColumnName("Video");
            Property(t => t.Archived).HasColumnName("Archived");
            Property(t => t.Public).HasColumnName("Public");
            Property(t => t.BasePlaylistID).HasColumnName("BasePlaylistID");
            Property(t => t.Updated).HasColumnName("Updated");
            // Added is stored in column PlaylistAdded and DurationMs in PlaylistDurationMs, so raw
            // SQL against this table must use these column names, not the property names.
            Property(t => t.Added).HasColumnName("PlaylistAdded");
            Property(t => t.ClientId).HasColumnName("ClientId");
            Property(t => t.UserId).HasColumnName("UserId");
            Property(t => t.Shared).HasColumnName("Shared");
            Property(t => t.DurationMs).HasColumnName("PlaylistDurationMs");
            Property(t => t.MediaCatalogId).HasColumnName("MediaCatalogId");
            #endregion
        }
    }
}

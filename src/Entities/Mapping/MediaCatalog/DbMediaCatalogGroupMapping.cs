/*
 * Maps media catalog groups, and the join table pairing groups with media catalogs.
 */
using TelleRo.Cms.EF.Entities.Entities.MediaCatalog;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Entities.Mapping.MediaCatalog
{
    internal class DbMediaCatalogGroupMapping : EntityTypeConfiguration<DbMediaCatalogGroup>
    {
        public DbMediaCatalogGroupMapping()
        {
            ToTable("media_catalog_group");

            HasKey(k => k.Id);

            Property(p => p.Id).HasColumnName("Id");
            Property(p => p.Name).HasColumnName("Name");
            // The column is named Order, a SQL keyword, so hand-written SQL against this table
            // must quote it.
            Property(p => p.Order).HasColumnName("Order");
        }
    }

    /// <summary>
    /// The composite key of group id and catalog id lets a catalog belong to many groups but stops
    /// the same pairing being stored twice.
    /// </summary>
    internal class DbMediaCatalogGroupMediaCatalogIdMapping : EntityTypeConfiguration<DbMediaCatalogGroupMediaCatalogId>
    {
        public DbMediaCatalogGroupMediaCatalogIdMapping()
        {
            ToTable("media_catalog_group_media_catalog");

            HasKey(k => new { k.CatalogGroupId, k.MediaCatalogId });

            Property(p => p.CatalogGroupId).HasColumnName("CatalogGroupId");
            Property(p => p.MediaCatalogId).HasColumnName("MediaCatalogId");
        }
    }
}

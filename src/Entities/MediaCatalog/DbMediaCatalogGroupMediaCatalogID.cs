/*
 * Link row pairing a catalog group's Guid with an integer media catalog id.
 */
using System;

namespace TelleRo.Cms.EF.Entities.Entities.MediaCatalog
{
    public class DbMediaCatalogGroupMediaCatalogId
    {
        public Guid CatalogGroupId { get; set; }

        public int MediaCatalogId { get; set; }
    }
}

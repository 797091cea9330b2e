/*
 * Plain entity for a named media catalog group with a Guid key and an Order value.
 */
using System;

namespace TelleRo.Cms.EF.Entities.Entities.MediaCatalog
{
    public class DbMediaCatalogGroup
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public int Order { get; set; }
    }
}

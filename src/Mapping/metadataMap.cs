/*
 * Maps name and value pairs onto the cmsos.metadata table; name is the key, so each name holds one
 * value.
 */
using System.Data.Entity.ModelConfiguration;
namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class metadataMap : EntityTypeConfiguration<metadata>
    {
        public metadataMap()
        {
            #region Primary Key:
            HasKey(t => t.name);
            #endregion
            #region Table & Column Mappings
            this.ToTable("metadata", "cmsos");
            Property(t => t.name).HasColumnName("name");
            Property(t => t.value).HasColumnName("value");
            #endregion
        }
    }
}

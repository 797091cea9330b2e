/*
 * Maps event sources, each an id and a name, onto the cmsos.coreeventsource table, where
 * coreeventlog rows refer to them by SourceID.
 */
using System.Data.Entity.ModelConfiguration;
namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class coreeventsourceMap : EntityTypeConfiguration<coreeventsource>
    {
        public coreeventsourceMap()
        {
            #region Primary Key:
            HasKey(t => t.SourceID);
            #endregion
            #region Table & Column Mappings
            this.ToTable("coreeventsource", "cmsos");
            Property(t => t.SourceID).HasColumnName("SourceID");
            Property(t => t.Name).HasColumnName("Name");
            #endregion
        }
    }
}

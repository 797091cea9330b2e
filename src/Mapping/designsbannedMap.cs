/*
 * Maps per-player banned URNs onto the cmsos.designsbanned table; the pair key lets a URN be
 * listed once per player.
 */
using System.Data.Entity.ModelConfiguration;
namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class designsbannedMap : EntityTypeConfiguration<designsbanned>
    {
        public designsbannedMap()
        {
            #region Primary Key:
            HasKey(t => new { t.PlayerID, t.URN });
            #endregion
            #region Table & Column Mappings
            this.ToTable("designsbanned", "cmsos");
            Property(t => t.PlayerID).HasColumnName("PlayerID");
            Property(t => t.URN).HasColumnName("URN");
            #endregion
        }
    }
}

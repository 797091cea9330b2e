/*
 * Maps play log rows onto the cmsos.coreplaylog table, recording when a player played a track from
 * a bundle.
 */
using System.Data.Entity.ModelConfiguration;
namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class coreplaylogMap : EntityTypeConfiguration<coreplaylog>
    {
        public coreplaylogMap()
        {
            #region Primary Key:
            // At most one row exists for each player, bundle and URN; Played is not part of the
            // key.
            HasKey(t => new { t.PlayerID, t.BundleID, t.URN });
            #endregion
            #region Table & Column Mappings
            this.ToTable("coreplaylog", "cmsos");
            Property(t => t.PlayerID).HasColumnName("PlayerID");
            Property(t => t.BundleID).HasColumnName("BundleID");
            Property(t => t.URN).HasColumnName("URN");
            Property(t => t.Played).HasColumnName("Played");
            #endregion
        }
    }
}

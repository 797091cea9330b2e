/*
 * Maps per-player zone layouts onto the cmsos.corezonelayout table: each zone's position and
 * stacking order, size, volume, default duration and fade settings, one column per property under
 * the same name. Each zone is identified by ZoneID alone and must belong to an existing player.
 */
using System.Data.Entity.ModelConfiguration;
namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class corezonelayoutMap : EntityTypeConfiguration<corezonelayout>
    {
        public corezonelayoutMap()
        {
            #region Primary Key:
            HasKey(t => t.ZoneID);
            #endregion
            #region Table & Column Mappings
            this.ToTable("corezonelayout", "cmsos");
            Property(t => t.ZoneID).HasColumnName("ZoneID");
            Property(t => t.PlayerID).HasColumnName("PlayerID");
            Property(t => t.X).HasColumnName("X");
            Property(t => t.Y).HasColumnName("Y");
            Property(t => t.Z).HasColumnName("Z");
            Property(t => t.Width).HasColumnName("Width");
            Property(t => t.Height).HasColumnName("Height");
            Property(t => t.Volume).HasColumnName("Volume");
            Property(t => t.DefaultDurationS).HasColumnName("DefaultDurationS");
            Property(t => t.FadeIn).HasColumnName("FadeIn");
            Property(t => t.FadeOut).HasColumnName("FadeOut");
            Property(t => t.FadeCross).HasColumnName("FadeCross");
            Property(t => t.BgFadeIn).HasColumnName("BgFadeIn");
            Property(t => t.BgFadeOut).HasColumnName("BgFadeOut");
            #endregion
            #region Relationships
            // The player navigation and the player's corezonelayouts collection are the two ends
            // of one relationship, so adding a zone to either side sets PlayerID when changes are
            // saved.
            HasRequired(t => t.player).WithMany(t => t.corezonelayouts).HasForeignKey(d => d.PlayerID);
            #endregion
        }
    }
}

/*
 * Maps the corezoneloop entity onto the cmsos.corezoneloops table for Entity Framework code-first,
 * declaring its key and naming each scalar column.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class corezoneloopMap : EntityTypeConfiguration<corezoneloop>
    {
        public corezoneloopMap()
        {
            // The key is the single Guid ZoneLoopID, which spot rows reference through their
            // nullable ZoneLoopID foreign key.
            this.HasKey(t => t.ZoneLoopID);

            // Table & Column Mappings
            this.ToTable("corezoneloops", "cmsos");

            // Each column name equals its property name, so renaming a property without changing
            // the string keeps the old column.
            this.Property(t => t.ZoneLoopID).HasColumnName("ZoneLoopID");
            this.Property(t => t.ZoneID).HasColumnName("ZoneID");
            this.Property(t => t.Start).HasColumnName("Start");
            this.Property(t => t.End).HasColumnName("End");
            this.Property(t => t.LengthS).HasColumnName("LengthS");
            this.Property(t => t.FixedSpots).HasColumnName("FixedSpots");
            this.Property(t => t.Overbookable).HasColumnName("Overbookable");
        }
    }
}

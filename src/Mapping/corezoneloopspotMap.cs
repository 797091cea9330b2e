/*
 * Maps corezoneloopspot onto cmsos.corezoneloopspots and sets up two optional many-to-one links: a
 * spot may point to a bundle and to a zone loop, each through a nullable Guid foreign key. Both
 * parent types expose the inverse collection.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class corezoneloopspotMap : EntityTypeConfiguration<corezoneloopspot>
    {
        public corezoneloopspotMap()
        {
            this.HasKey(t => t.ZoneLoopSpotID);

            // Table & Column Mappings
            this.ToTable("corezoneloopspots", "cmsos");

            this.Property(t => t.ZoneLoopSpotID).HasColumnName("ZoneLoopSpotID");
            this.Property(t => t.ZoneLoopID).HasColumnName("ZoneLoopID");
            // BookingID is mapped only as a plain column, with no relationship configured, so
            // Entity Framework treats it as a scalar value.
            this.Property(t => t.BookingID).HasColumnName("BookingID");
            this.Property(t => t.BundleID).HasColumnName("BundleID");
            this.Property(t => t.LengthS).HasColumnName("LengthS");
            this.Property(t => t.Start).HasColumnName("Start");
            this.Property(t => t.End).HasColumnName("End");
            // StartTimeS and EndTimeS are int columns kept apart from the long Start and End
            // values.
            this.Property(t => t.StartTimeS).HasColumnName("StartTimeS");
            this.Property(t => t.EndTimeS).HasColumnName("EndTimeS");
            this.Property(t => t.WeekDays).HasColumnName("WeekDays");
            this.Property(t => t.PlayOrder).HasColumnName("PlayOrder");

            // Relationships
            this.HasOptional(t => t.bundle)
                .WithMany(t => t.CoreZoneLoopSpots)
                .HasForeignKey(d => d.BundleID);
            // HasOptional matches the nullable ZoneLoopID, so a spot whose ZoneLoopID is null has
            // no loop. The loop's corezoneloopspots collection is the inverse side of this same
            // foreign key.
            this.HasOptional(t => t.corezoneloop)
                .WithMany(t => t.corezoneloopspots)
                .HasForeignKey(d => d.ZoneLoopID);

        }
    }
}

/*
 * Maps reel to cmsos.reels, with each property in a column of the same name and ReelRecordID as
 * the key. No relationships are declared here, so BundleID and PlayerID are plain columns without
 * configured navigation properties.
 */
#pragma warning disable 1591
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    /// <summary>
    /// A configuration class for mapping the entity <see cref="reel"/> to the database.
    /// </summary>
    public class reelMap : EntityTypeConfiguration<reel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="reelMap"/> class.
        /// </summary>
        public reelMap()
        {		
            // ReelRecordID is the only key, so PlayerID and BundleID may repeat across rows.
            this.HasKey(t => t.ReelRecordID);

            #region Annotations

            //ToTable
            this.ToTable("reels", "cmsos");

            //Properties
            this.Property(t => t.ReelRecordID)
                .HasColumnName("ReelRecordID");
            this.Property(t => t.BundleID)
                .HasColumnName("BundleID");
            this.Property(t => t.PlayerID)
                .HasColumnName("PlayerID");
            // Start/End and StartTimeS/EndTimeS are separate column pairs. This mapping sets no
            // type, length or nullability for them, so those follow the entity's property types by
            // convention.
            this.Property(t => t.Start)
                .HasColumnName("Start");
            this.Property(t => t.End)
                .HasColumnName("End");
            this.Property(t => t.StartTimeS)
                .HasColumnName("StartTimeS");
            this.Property(t => t.EndTimeS)
                .HasColumnName("EndTimeS");
            this.Property(t => t.WeekDays)
                .HasColumnName("WeekDays");
            this.Property(t => t.PlayOrder)
                .HasColumnName("PlayOrder");
            this.Property(t => t.Min5Mask)
                .HasColumnName("Min5Mask");

            #endregion
        }
    }
}

#pragma warning disable 1591
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    /// <summary>
    /// A configuration class for mapping the entity <see cref="pointstree"/> to the database.
    /// </summary>
    public class pointstreeMap : EntityTypeConfiguration<pointstree>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="pointstreeMap"/> class.
        /// </summary>
        public pointstreeMap()
        {		
            this.HasKey(t => t.PointsTreeID);

            // Name is limited to 100 characters but not required, so null is allowed.
            this.Property(t => t.Name)
                .HasMaxLength(100);

            #region Annotations

            //ToTable
            this.ToTable("pointstree", "cmsos");

            //Properties
            this.Property(t => t.PointsTreeID)
                .HasColumnName("PointsTreeID");
            // ParentID backs the optional self-reference below. A row with no parent is a root,
            // and its children are reached through pointstree1.
            this.Property(t => t.ParentID)
                .HasColumnName("ParentID");
            this.Property(t => t.Name)
                .HasColumnName("Name");

            // Relationships
            this.HasOptional(t => t.pointstree2)
                .WithMany(t => t.pointstree1)
                .HasForeignKey(d => d.ParentID);

            #endregion
        }
    }
}

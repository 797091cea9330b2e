#pragma warning disable 1591
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    /// <summary>
    /// A configuration class for mapping the entity <see cref="security_objects"/> to the database.
    /// </summary>
    public class security_objectsMap : EntityTypeConfiguration<security_objects>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="security_objectsMap"/> class.
        /// </summary>
        public security_objectsMap()
        {		
            this.HasKey(t => t.ObjectId);

            // DisplayName is optional here, unlike in security_groups, and limited to 45
            // characters.
            this.Property(t => t.DisplayName)
                .HasMaxLength(45);

            #region Annotations

            //ToTable
            this.ToTable("security_objects", "cmsos");

            //Properties
            this.Property(t => t.ObjectId)
                .HasColumnName("ObjectId");
            this.Property(t => t.DisplayName)
                .HasColumnName("DisplayName");

            #endregion
        }
    }
}

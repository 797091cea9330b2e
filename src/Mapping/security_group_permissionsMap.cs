#pragma warning disable 1591
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    /// <summary>
    /// A configuration class for mapping the entity <see cref="security_group_permissions"/> to the database.
    /// </summary>
    public class security_group_permissionsMap : EntityTypeConfiguration<security_group_permissions>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="security_group_permissionsMap"/> class.
        /// </summary>
        public security_group_permissionsMap()
        {		
            // Composite key: one permission value per group and object pair, so a second grant for
            // the same pair must update the existing row.
            this.HasKey(t => new { t.GroupId, t.ObjectId});

            #region Annotations

            //ToTable
            this.ToTable("security_group_permissions", "cmsos");

            //Properties
            this.Property(t => t.GroupId)
                .HasColumnName("GroupId");
            // ObjectId is the foreign key to security_objects; GroupId gets no relationship in
            // this map.
            this.Property(t => t.ObjectId)
                .HasColumnName("ObjectId");
            this.Property(t => t.Permission)
                .HasColumnName("Permission");

            // Relationships
            this.HasRequired(t => t.security_objects)
                .WithMany(t => t.security_group_permissions)
                .HasForeignKey(d => d.ObjectId);

            #endregion
        }
    }
}

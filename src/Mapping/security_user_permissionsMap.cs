#pragma warning disable 1591
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    /// <summary>
    /// A configuration class for mapping the entity <see cref="security_user_permissions"/> to the database.
    /// </summary>
    public class security_user_permissionsMap : EntityTypeConfiguration<security_user_permissions>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="security_user_permissionsMap"/> class.
        /// </summary>
        public security_user_permissionsMap()
        {		
            // Composite key: a user holds one permission per object, so a second grant for the
            // same pair must update the existing row.
            this.HasKey(t => new { t.UserId, t.ObjectId});

            #region Annotations

            //ToTable
            this.ToTable("security_user_permissions", "cmsos");

            //Properties
            this.Property(t => t.UserId)
                .HasColumnName("UserId");
            this.Property(t => t.ObjectId)
                .HasColumnName("ObjectId");
            // ObjectId is the only relationship configured here; UserId stays a plain column.
            this.Property(t => t.Permission)
                .HasColumnName("Permission");

            // Relationships
            this.HasRequired(t => t.security_objects)
                .WithMany(t => t.security_user_permissions)
                .HasForeignKey(d => d.ObjectId);

            #endregion
        }
    }
}

#pragma warning disable 1591
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    /// <summary>
    /// A configuration class for mapping the entity <see cref="security_groups"/> to the database.
    /// </summary>
    public class security_groupsMap : EntityTypeConfiguration<security_groups>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="security_groupsMap"/> class.
        /// </summary>
        public security_groupsMap()
        {		
            this.HasKey(t => t.GroupId);

            // DisplayName is required and capped at 255 characters.
            this.Property(t => t.DisplayName)
                .IsRequired()
                .HasMaxLength(255);

            #region Annotations

            //ToTable
            this.ToTable("security_groups", "cmsos");

            //Properties
            this.Property(t => t.GroupId)
                .HasColumnName("GroupId");
            this.Property(t => t.DisplayName)
                .HasColumnName("DisplayName");
            // ClientId is mapped as a plain column; no client relationship is configured here.
            this.Property(t => t.ClientId)
                .HasColumnName("ClientId");

            #endregion
        }
    }
}

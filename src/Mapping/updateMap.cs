#pragma warning disable 1591
using System;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    /// <summary>
    /// A configuration class for mapping the entity <see cref="update"/> to the database.
    /// </summary>
    public class updateMap : EntityTypeConfiguration<update>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="updateMap"/> class.
        /// </summary>
        public updateMap()
        {		
            this.HasKey(t => t.UpdateID);

            // URI, Version and Channel are optional, capped at 200, 45 and 45 characters.
            this.Property(t => t.URI)
                .HasMaxLength(200);

            this.Property(t => t.Version)
                .HasMaxLength(45);

            this.Property(t => t.Channel)
                .HasMaxLength(45);

            #region Annotations

            //ToTable
            this.ToTable("updates", "cmsos");

            //Properties
            this.Property(t => t.UpdateID)
                .HasColumnName("UpdateID");
            this.Property(t => t.URI)
                .HasColumnName("URI");
            this.Property(t => t.Version)
                .HasColumnName("Version");
            // VersionNumber is mapped apart from Version, and this map keeps no rule tying the two
            // together.
            this.Property(t => t.VersionNumber)
                .HasColumnName("VersionNumber");
            this.Property(t => t.Channel)
                .HasColumnName("Channel");

            #endregion
        }
    }
}

using System;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class copyright_typesMap : EntityTypeConfiguration<CopyrightType>
    {
        public copyright_typesMap()
        {
            // Primary Key
            this.HasKey(t => t.CopyrightTypeId);

            // Properties
            this.Property(t => t.Type)
                .IsRequired()
                .HasMaxLength(100);

            // Table & Column Mappings
            this.ToTable("copyright_types", "cmsos");
            this.Property(t => t.CopyrightTypeId).HasColumnName("Id");
            this.Property(t => t.Type).HasColumnName("Type");
            this.Property(t => t.GroupId).HasColumnName("GroupId");

            // Relationships
            this.HasOptional(t => t.copyright_type_groups)
                .WithMany(t => t.copyright_types)
                .HasForeignKey(d => d.GroupId);

        }
    }
}

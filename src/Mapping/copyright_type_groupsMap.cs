using System.Linq;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class copyright_type_groupsMap : EntityTypeConfiguration<copyright_type_groups>
    {
        public copyright_type_groupsMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Title)
                .IsRequired()
                .HasMaxLength(256);

            // Table & Column Mappings
            this.ToTable("copyright_type_groups", "cmsos");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.Title).HasColumnName("Title");
            // Order is a plain int, and nothing in this map makes it unique or limits its range.
            this.Property(t => t.Order).HasColumnName("Order");
        }
    }
}

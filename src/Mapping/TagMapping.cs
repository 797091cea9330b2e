/*
 * Maps TagEntity to cmsos.tags, requiring Id, Name and ClientId and capping Name at 50 characters.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class TagMapping : EntityTypeConfiguration<TagEntity>
    {
        public TagMapping()
        {
            HasKey(k => k.Id);

            // Table & Column Mappings
            ToTable("tags", "cmsos");
            this.Property(t => t.Id).IsRequired().HasColumnName("Id");
            // By default, EF validation on SaveChanges rejects a longer name before it reaches the
            // database.
            this.Property(t => t.Name).IsRequired().HasMaxLength(50).HasColumnName("Name");
            this.Property(t => t.ClientId).IsRequired().HasColumnName("ClientId");
        }
    }
}

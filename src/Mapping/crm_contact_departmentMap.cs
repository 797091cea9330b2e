/*
 * Maps crm_contact_department to cmsos.crm_contact_department as an Id/Value lookup.
 * crm_contactMap links contacts to it through their nullable Department column.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class crm_contact_departmentMap : EntityTypeConfiguration<crm_contact_department>
    {
        public crm_contact_departmentMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Table & Column Mappings
            this.ToTable("crm_contact_department", "cmsos");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.Value).HasColumnName("Value");
        }
    }
}

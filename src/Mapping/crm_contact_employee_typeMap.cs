/*
 * Maps crm_contact_employee_type to cmsos.crm_contact_employee_type as an Id/Value lookup.
 * crm_contactMap links contacts to it through their nullable EmployeeType column.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class crm_contact_employee_typeMap : EntityTypeConfiguration<crm_contact_employee_type>
    {
        public crm_contact_employee_typeMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Table & Column Mappings
            this.ToTable("crm_contact_employee_type", "cmsos");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.Value).HasColumnName("Value");
        }
    }
}

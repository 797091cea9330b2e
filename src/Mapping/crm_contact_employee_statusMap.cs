/*
 * Maps crm_contact_employee_status to cmsos.crm_contact_employee_status as an Id/Value lookup.
 * crm_contactMap links contacts to it through their nullable Status column.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class crm_contact_employee_statusMap : EntityTypeConfiguration<crm_contact_employee_status>
    {
        public crm_contact_employee_statusMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Table & Column Mappings
            this.ToTable("crm_contact_employee_status", "cmsos");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.Value).HasColumnName("Value");
        }
    }
}

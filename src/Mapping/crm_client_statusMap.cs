/*
 * Maps crm_client_status to cmsos.crm_client_status, storing the StatusId key in a column named Id
 * next to the Name column.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class crm_client_statusMap : EntityTypeConfiguration<crm_client_status>
    {
        public crm_client_statusMap()
        {
            // Primary Key
            this.HasKey(t => t.StatusId);

            // Table & Column Mappings
            this.ToTable("crm_client_status", "cmsos");
            this.Property(t => t.StatusId).HasColumnName("Id");
            this.Property(t => t.Name).HasColumnName("Name");
        }
    }
}

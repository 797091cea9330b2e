/*
 * Maps crm_country to cmsos.crm_countries using the lower-case columns id and value. The key Id is
 * a string that crm_client.CountryId refers to.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class crm_countryMap : EntityTypeConfiguration<crm_country>
    {
        public crm_countryMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Table & Column Mappings
            this.ToTable("crm_countries", "cmsos");
            this.Property(t => t.Id).HasColumnName("id");
            this.Property(t => t.Value).HasColumnName("value");
        }
    }
}

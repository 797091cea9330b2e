using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class crm_clientMap : EntityTypeConfiguration<crm_client>
    {
        public crm_clientMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Table & Column Mappings
            this.ToTable("crm_clients", "cmsos");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.Name).HasColumnName("Name");
            this.Property(t => t.Players).HasColumnName("Players");
            this.Property(t => t.Comment).HasColumnName("Comment");
            this.Property(t => t.CopyrightTypeId).HasColumnName("CopyrightType");
            this.Property(t => t.ClientId).HasColumnName("CmsClientId");
            this.Property(t => t.StatusId).HasColumnName("Status");
            this.Property(t => t.CrmContactId).HasColumnName("CrmContactId");
            this.Property(t => t.ZipCode).HasColumnName("ZipCode");
            this.Property(t => t.City).HasColumnName("City");
            this.Property(t => t.Street).HasColumnName("Street");
            this.Property(t => t.Building).HasColumnName("Building");

            // Relationships
            this.HasOptional(t => t.crm_client_status);
            this.HasOptional(t => t.client);
            this.HasRequired(x => x.copyright_type)
                .WithMany(x => x.crm_clients)
                .HasForeignKey(x => x.CopyrightTypeId);
            // CountryId gets no HasColumnName, so by convention its column keeps the property
            // name. It is a string because crm_country is keyed on a string Id.
            this.HasOptional(x => x.crm_country)
                .WithMany(c => c.crm_clients)
                .HasForeignKey(x => x.CountryId);

        }
    }
}

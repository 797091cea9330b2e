/*
 * Maps crm_contact to cmsos.crm_contacts and wires its relationships. There are two many-to-many
 * links, one to crm_client and one to player, each through its own join table, and three optional
 * lookups for department, employee status and employee type. Column lengths come from the data
 * annotations on crm_contact, not from this map. This map's ToTable call takes precedence over the
 * Table attribute on the class.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class crm_contactMap : EntityTypeConfiguration<crm_contact>
    {
        public crm_contactMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Table & Column Mappings
            this.ToTable("crm_contacts", "cmsos");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.Birthdate).HasColumnName("Birthdate");
            this.Property(t => t.Comment).HasColumnName("Comment");
            this.Property(t => t.Department).HasColumnName("Department");
            this.Property(t => t.EmailAddresses).HasColumnName("EmailAddresses");
            this.Property(t => t.EmployeeType).HasColumnName("EmployeeType");
            this.Property(t => t.Facebook).HasColumnName("Facebook");
            this.Property(t => t.FirstName).HasColumnName("FirstName");
            this.Property(t => t.LastName).HasColumnName("LastName");
            this.Property(t => t.Linkedin).HasColumnName("Linkedin");
            this.Property(t => t.Mailing).HasColumnName("Mailing");
            this.Property(t => t.Patronymic).HasColumnName("Patronymic");
            this.Property(t => t.PhoneNumbers).HasColumnName("PhoneNumbers");
            this.Property(t => t.Position).HasColumnName("Position");
            this.Property(t => t.Skype).HasColumnName("Skype");
            this.Property(t => t.Status).HasColumnName("Status");

            // Relationships
            this.HasMany(e => e.crm_clients)
                .WithMany(e => e.crm_contacts)
                .Map(m => {
                    // The relationship is configured from the crm_contact side, so the left key
                    // ContactId holds the contact Id and the right key ClientId holds the
                    // crm_client Id. Each row in crm_contact_crm_client links one such pair.
                    m.ToTable("crm_contact_crm_client", "cmsos");
                    m.MapLeftKey("ContactId");
                    m.MapRightKey("ClientId");
                });
            this.HasMany(e => e.players)
                .WithMany(e => e.crm_contacts)
                .Map(m => {
                    m.ToTable("crm_contact_player", "cmsos");
                    m.MapLeftKey("ContactId");
                    m.MapRightKey("PlayerId");
                });
            // Department, Status and EmployeeType are nullable ints, so each lookup is optional.
            // For example, a contact whose Status is null has no crm_contact_employee_status.
            this.HasOptional(t => t.crm_contact_department)
                .WithMany(t => t.crm_contacts)
                .HasForeignKey(d => d.Department);
            this.HasOptional(t => t.crm_contact_employee_status)
                .WithMany(t => t.crm_contacts)
                .HasForeignKey(d => d.Status);
            this.HasOptional(t => t.crm_contact_employee_type)
                .WithMany(t => t.crm_contacts)
                .HasForeignKey(d => d.EmployeeType);

        }
    }
}

/*
 * Maps PcBackofficeSettings to the table pc_backoffice_settings, keyed by Id, with Url, Login,
 * Password and ClientId columns; no schema is named, so the model's default schema applies.
 */
using System.Data.Entity.ModelConfiguration;
namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class PcBackofficeSettingsMap : EntityTypeConfiguration<PcBackofficeSettings>
    {
        public PcBackofficeSettingsMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);
            // Table & Column Mappings
            this.ToTable("pc_backoffice_settings");
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.Url).HasColumnName("Url");
            this.Property(t => t.Login).HasColumnName("Login");
            this.Property(t => t.Password).HasColumnName("Password");
            // ClientId is mapped as a plain column; this map sets up no relationship for it.
            this.Property(t => t.ClientId).HasColumnName("ClientId");
        }
    }
}

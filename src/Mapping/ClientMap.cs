/*
 * Configures how Client entities map to the clients table in the cmsos schema. ClientId is the
 * key, Prefix is required and capped at 45 characters, and each column is named explicitly. Two
 * one-to-many links make every user account and every long running task reference one client
 * through its ClientId.
 */
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Entity.ModelConfiguration;
using TelleRo.Cms.EF.Entities.LongRunningTasks;
namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class ClientMap : EntityTypeConfiguration<Client>
    {
        public ClientMap()
        {
            #region Primary Key:
            HasKey(t => t.ClientId);
            #endregion
            #region Properties:
            // IsRequired and HasMaxLength are checked when saving, so a null Prefix or one of 46
            // characters makes SaveChanges fail validation.
            Property(t => t.Prefix).IsRequired().HasMaxLength(45);
            #endregion
            #region Table & Column Mappings
            this.ToTable("clients", "cmsos");
            Property(t => t.ClientId).HasColumnName("ClientID");
            Property(t => t.DisplayName).HasColumnName("DisplayName");
            Property(t => t.Disabled).HasColumnName("Disabled");
            Property(t => t.ReelAutoconfirm).HasColumnName("ReelAutoconfirm");
            Property(t => t.Blocked).HasColumnName("Blocked");
            Property(t => t.InvalidLoginsCount).HasColumnName("InvalidLoginsCount");
            Property(t => t.Prefix).HasColumnName("Prefix");
            Property(t => t.ShowNotice).HasColumnName("ShowNotice");
            #endregion
            #region Relationships
            // WithRequired means a UserAccount cannot exist without a Client, and
            // Client.UserAccounts lists the accounts whose ClientId matches.
            HasMany(t => t.UserAccounts).WithRequired(ua => ua.Client).HasForeignKey(ua => ua.ClientId);
            HasMany(m => m.LongRunningTasks).WithRequired(r => r.Client).HasForeignKey(fk => fk.ClientId);
            #endregion
        }
    }
}

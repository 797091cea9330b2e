/*
 * Maps UserAccount to user_accounts in the cmsos schema. It requires Login, Password and Email,
 * and caps the length of text fields. Each account must belong to a client and may own many
 * security permissions.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    internal class UserAccountMap : EntityTypeConfiguration<UserAccount>
    {
        public UserAccountMap()
        {
            // Primary Key
            HasKey(t => t.Id);

            // Properties
            Property(t => t.Login).IsRequired().HasMaxLength(500);
            // Password is required and capped at 500 characters, the same limit as Login.
            Property(t => t.Password).IsRequired().HasMaxLength(500);
            Property(t => t.DisplayName).HasMaxLength(100);
            Property(t => t.Email).IsRequired().HasMaxLength(100);

            // Table & Column Mappings
            ToTable("user_accounts", "cmsos");

            Property(t => t.Id).HasColumnName("Id");
            Property(t => t.Login).HasColumnName("Login");
            Property(t => t.Password).HasColumnName("Password");
            Property(t => t.HomeGroupId).HasColumnName("HomeGroupId");
            Property(t => t.SecurityGroupId).HasColumnName("SecurityGroupId");
            Property(t => t.ClientId).HasColumnName("ClientId");
            // The AccessLevel property is stored in a column named Type, so queries against the
            // table must use Type.
            Property(t => t.AccessLevel).HasColumnName("Type");
            Property(t => t.DisplayName).HasColumnName("DisplayName");
            Property(t => t.Email).HasColumnName("Email");
            Property(t => t.AdvertHomeFolderId).HasColumnName("AdvertHomeFolderId");

            // Each permission row requires a user through UserId, so a permission cannot exist
            // without its account.
            HasMany(t => t.SecurityUserPermissions)
               .WithRequired(e => e.UserAccount)
               .HasForeignKey(e => e.UserId);

            // ClientId is required and links the account into the client's UserAccounts
            // collection.
            HasRequired(c => c.Client)
               .WithMany(c => c.UserAccounts)
               .HasForeignKey(ua => ua.ClientId);
        }
    }
}

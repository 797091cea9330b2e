/*
 * Entity Framework configuration that stores each user's settings as one row of the user_settings
 * table, keyed by UserId.
 */
using TelleRo.Cms.EF.Entities.Entities.Users;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Entities.Mapping.Users
{
    public class UserSettingsEntityMapping : EntityTypeConfiguration<UserSettingsEntity>
    {
        public UserSettingsEntityMapping()
        {
            this.ToTable("user_settings");
            this.HasKey(k => k.UserId);

            this.Property(p => p.UserId)
                .HasColumnName("UserId");
            // The property name differs from the column, so this line is what ties UserSettingsStr
            // to the Settings column.
            this.Property(p => p.UserSettingsStr)
                .HasColumnName("Settings");
        }
    }
}

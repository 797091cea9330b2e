/*
 * Maps UpdatesPlayerSettings to the table updates_playersettings in schema cmsos, with PlayerId
 * and UpdatedUTC as its columns.
 */
namespace TelleRo.Cms.EF.Entities.Mapping.DataUpdates
{
    using System.Data.Entity.ModelConfiguration;

    using TelleRo.Cms.EF.Entities;

    public class UpdatesPlayerSettingsMapping : EntityTypeConfiguration<UpdatesPlayerSettings>
    {
        public UpdatesPlayerSettingsMapping()
        {
            // Primary Key
            this.HasKey(k => k.PlayerId);

            // Table & Column Mappings
            this.ToTable("updates_playersettings", "cmsos");
            // The key is PlayerId alone, so each player has one UpdatedUTC value here, kept apart
            // from the other updates_ tables.
            this.Property(p => p.PlayerId).HasColumnName("PlayerId");
            this.Property(p => p.UpdatedUTC).HasColumnName("UpdatedUTC");
        }
    }
}

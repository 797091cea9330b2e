/*
 * Maps named time-sync settings to player_time_sync_settings. Each set of settings belongs to one
 * client through ClientId, and the client lists them in its TimeSyncSettings collection.
 */
using TelleRo.Cms.EF.Entities.Entities.TimeSync;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Entities.Mapping.TimeSync
{
    public class TimeSyncSettingsMapping : EntityTypeConfiguration<TimeSyncSettingsEntity>
    {
        public TimeSyncSettingsMapping()
        {
            ToTable("player_time_sync_settings");

            HasKey(k => k.Id);

            Property(p => p.Id).HasColumnName("Id");
            Property(p => p.Name).HasColumnName("Name");
            Property(p => p.Enabled).HasColumnName("Enabled");
            // Both the check period and the offset threshold are stored as whole minutes.
            Property(p => p.CheckPeriodMinutes).HasColumnName("CheckPeriodMinutes");
            Property(p => p.TimeOffsetThresholdMinutes).HasColumnName("TimeOffsetThresholdMinutes");
            Property(p => p.ClientId).HasColumnName("ClientId");


            // Required relationship: a settings row cannot be saved without a client, and its
            // ClientId is a non-optional foreign key.
            HasRequired(r => r.Client)
                .WithMany(m => m.TimeSyncSettings)
                .HasForeignKey(k => k.ClientId);
        }
    }
}

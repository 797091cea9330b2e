using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class bundle_settingsMap : EntityTypeConfiguration<bundle_settings>
    {
        public bundle_settingsMap()
        {
            // Primary Key
            this.HasKey(t => t.SettingsID);

            // Properties
            this.Property(t => t.Tags)
                .HasMaxLength(500);

            // Length limits are checked by EF validation on SaveChanges, so a longer Notes or Tags
            // value fails the save.
            this.Property(t => t.Notes)
                .HasMaxLength(1000);

            // Table & Column Mappings
            this.ToTable("bundle_settings", "cmsos");
            this.Property(t => t.SettingsID).HasColumnName("SettingsID");
            this.Property(t => t.UpdatePeriod).HasColumnName("UpdatePeriod");
            this.Property(t => t.Tags).HasColumnName("Tags");
            this.Property(t => t.UpdatesVolume).HasColumnName("UpdatesVolume");
            this.Property(t => t.Cover).HasColumnName("Cover");
            this.Property(t => t.SimilarArtistTracksStep).HasColumnName("SimilarArtistTracksStep");
            this.Property(t => t.Notes).HasColumnName("Notes");
            this.Property(t => t.BundleID).HasColumnName("BundleID");
            this.Property(t => t.CopyrightType).HasColumnName("CopyrightType");

            // Relationships
            this.HasRequired(t => t.bundle)
                .WithMany(t => t.BundleSettings)
                .HasForeignKey(d => d.BundleID);
            this.HasRequired(t => t.copyright_types)
                .WithMany(t => t.bundle_settings)
                .HasForeignKey(d => d.CopyrightType);

        }
    }
}

/*
 * Maps license keys and their pins onto the cmsos.license_pin table, keyed by LicenseKey, so each
 * key has one pin.
 */
using System.Data.Entity.ModelConfiguration;
namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class license_pinMap : EntityTypeConfiguration<license_pin>
    {
        public license_pinMap()
        {
            #region Primary Key:
            HasKey(t => t.LicenseKey);
            #endregion
            #region Table & Column Mappings
            this.ToTable("license_pin", "cmsos");
            Property(t => t.LicenseKey).HasColumnName("LicenseKey");
            Property(t => t.Pin).HasColumnName("Pin");
            #endregion
        }
    }
}

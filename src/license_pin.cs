/*
 * Maps a license key Guid to an int Pin; because Pin is an int, a leading zero is lost, so 0042 is
 * stored as 42.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class license_pin
    {
        public Guid LicenseKey { get; set; }

        public int Pin { get; set; }
    }
}

/*
 * License record for one player with a Guid key, name, email, active flag, an optional period in
 * months, and create, expire and renew values held as nullable longs.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class playerlicense
    {
        public long? CreateDate { get; set; }

        public long? ExpireDate { get; set; }

        public bool LicenseActive { get; set; }

        public string LicenseEmail { get; set; }

        /// <summary>
        /// Same Guid type as license_pin.LicenseKey, though no navigation links the two.
        /// </summary>
        public Guid LicenseKey { get; set; }

        public string LicenseName { get; set; }

        public int? LicensePeriodMonth { get; set; }

        public virtual player player { get; set; }

        public Guid PlayerID { get; set; }

        public long? RenewDate { get; set; }
    }
}

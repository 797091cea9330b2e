using System;

namespace TelleRo.Cms.EF.Entities
{
    public class bundle_settings
    {
        public virtual Bundle bundle { get; set; }
        public System.Guid BundleID { get; set; }
        public virtual CopyrightType copyright_types { get; set; }
        public System.Guid CopyrightType { get; set; }
        public byte[] Cover { get; set; }
        public string Notes { get; set; }
        public System.Guid SettingsID { get; set; }
        public int SimilarArtistTracksStep { get; set; }
        public string Tags { get; set; }
        /// <summary>
        /// UpdatePeriod is a byte, so only values 0 to 255 fit.
        /// </summary>
        public byte UpdatePeriod { get; set; }
        public int UpdatesVolume { get; set; }
    }
}

/*
 * Stores a URL, login and password under a long Id, owned by one client through ClientId.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class PcBackofficeSettings
    {
        public long Id { get; set; }

        public string Url { get; set; }

        public string Login { get; set; }

        public string Password { get; set; }

        public Guid ClientId { get; set; }
    }
}

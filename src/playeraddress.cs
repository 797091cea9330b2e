/*
 * Address, place, room and contact details for one player, linked by PlayerID, with optional
 * coordinates.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class playeraddress
    {
        public string Address { get; set; }

        public string ContactEmail { get; set; }

        public string ContactName { get; set; }

        public string ContactPhone { get; set; }

        /// <summary>
        /// Latitude and Longitude are nullable separately, so code reading them has to handle
        /// either one being missing on its own.
        /// </summary>
        public double? Latitude { get; set; }

        public double? Longitude { get; set; }

        public string PlaceName { get; set; }

        public virtual player player { get; set; }

        public Guid PlayerID { get; set; }

        public string Room { get; set; }
    }
}

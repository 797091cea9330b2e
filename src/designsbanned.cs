/*
 * Pairs a player Guid with a design URN string.
 */
using System;

namespace TelleRo.Cms.EF.Entities
{
    public class designsbanned
    {
        public Guid PlayerID { get; set; }

        public string URN { get; set; }
    }
}

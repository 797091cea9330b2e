/*
 * Records a client's player folder and advert folder. The ForeignKey attributes tie each key
 * property to its navigation property by name.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelleRo.Cms.EF.Entities.Entities.ClientHomeFolder
{
    public class ClientHomeFolder
    {
        [ForeignKey("Client")]
        public Guid ClientId { get; set; }

        /// <summary>
        /// Nullable, so a client may have no player folder, whereas the int advert folder key must
        /// hold a value.
        /// </summary>
        [ForeignKey("PlayerFolder")]
        public Guid? PlayerFolderId { get; set; }

        [ForeignKey("AdvertFolder")]
        public int AdvertFolderId { get; set; }

        public virtual Client Client { get; set; }

        public virtual pointstree PlayerFolder { get; set; }

        public virtual ReelPlaylistFolder AdvertFolder { get; set; }
    }
}

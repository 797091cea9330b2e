using System;
namespace TelleRo.Cms.EF.Entities
{
    public partial class ReelPlaylistFolderMap
    {
        
                /// <summary>
                /// Composite key, so a reel playlist is placed in a given folder at most once.
                /// </summary>
                public int FolderId { get; set; } // FolderId (Primary key)
        
                public Guid ReelPlaylistId { get; set; } // ReelPlaylistId (Primary key)
        
    }
}

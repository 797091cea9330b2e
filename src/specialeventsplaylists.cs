/*
 * Stores player and playlist id pairs in the table named cmsos.special_events_playlists, each row
 * keyed by its own int Id.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace TelleRo.Cms.EF.Entities
{
    [Table("cmsos.special_events_playlists")]
    public partial class specialeventsplaylists
    {
        
                [Key]
                public int Id { get; set; } // Id (Primary key)
        
                public virtual player player { get; set; } // FK_special_events_playlists_player
        
                [Required]
                public Guid PlayerId { get; set; } // PlayerId
        
                /// <summary>
                /// PlaylistId has no navigation here, unlike PlayerId, which backs the player
                /// navigation.
                /// </summary>
                [Required]
                public Guid PlaylistId { get; set; } // PlaylistId
        
    }
}

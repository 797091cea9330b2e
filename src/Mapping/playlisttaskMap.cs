#pragma warning disable 1591
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    /// <summary>
    /// A configuration class for mapping the entity <see cref="playlisttask"/> to the database.
    /// </summary>
    public class playlisttaskMap : EntityTypeConfiguration<playlisttask>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="playlisttaskMap"/> class.
        /// </summary>
        public playlisttaskMap()
        {		
            this.HasKey(t => t.PlaylistTaskID);

            #region Annotations

            //ToTable
            this.ToTable("playlisttask", "cmsos");

            //Properties
            this.Property(t => t.PlaylistTaskID)
                .HasColumnName("PlaylistTaskID");
            // PlayerID backs the required player relationship below. A task cannot be saved
            // without a player, and one player may have many tasks.
            this.Property(t => t.PlayerID)
                .HasColumnName("PlayerID");
            this.Property(t => t.Time)
                .HasColumnName("Time");
            this.Property(t => t.Error)
                .HasColumnName("Error");
            
            // Relationships
            this.HasRequired(t => t.player)
                .WithMany(t => t.playlisttasks)
                .HasForeignKey(d => d.PlayerID);

            #endregion
        }
    }
}

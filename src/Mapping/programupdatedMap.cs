#pragma warning disable 1591
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    /// <summary>
    /// A configuration class for mapping the entity <see cref="programupdated"/> to the database.
    /// </summary>
    public class programupdatedMap : EntityTypeConfiguration<programupdated>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="programupdatedMap"/> class.
        /// </summary>
        public programupdatedMap()
        {		
            // The key is PlayerID itself: the one-to-zero-or-one relationship below shares the
            // player's key, so each player has at most one row here.
            this.HasKey(t => t.PlayerID);

            #region Annotations

            //ToTable
            this.ToTable("programupdated", "cmsos");

            //Properties
            this.Property(t => t.PlayerID)
                .HasColumnName("PlayerID");
            this.Property(t => t.Time)
                .HasColumnName("Time");

            // Relationships
            this.HasRequired(t => t.player)
                .WithOptional(t => t.programupdated);

            #endregion
        }
    }
}

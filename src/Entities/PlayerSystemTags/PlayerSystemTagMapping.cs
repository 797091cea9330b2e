/*
 * Maps system tags to the player_system_tags table, caps Title at 100 characters, and declares
 * required one-to-many links to both kinds of join rows.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Entities.PlayerSystemTags
{
    public class PlayerSystemTagMapping : EntityTypeConfiguration<PlayerSystemTagEntity>
    {
        public PlayerSystemTagMapping()
        {
            this.ToTable("player_system_tags");
            this.HasKey(k => k.Id);

            this.Property(p => p.Id)
                .HasColumnName("Id");
            // A title longer than 100 characters fails Entity Framework validation when changes
            // are saved.
            this.Property(p => p.Title)
                .HasMaxLength(100)
                .HasColumnName("Title");
            this.HasMany(m => m.PlayerSystemTagMaps)
                .WithRequired(r => r.Tag)
                .HasForeignKey(k => k.TagId);
            this.HasMany(m => m.PlayerSystemTagPlayerUpdateMaps)
                .WithRequired(r => r.Tag)
                .HasForeignKey(k => k.TagId);
        }
    }
}

/*
 * Maps PlayerUpdate rows to cmsos.player_update, with Id as the key, length limits and non-null
 * rules for the string columns, and column names. Every string here is required. Most are capped
 * at 50 characters, while Description, Filename and Checksum allow 500. Created is only given a
 * column name, so whether it may be null comes from its CLR type.
 */
using System;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class PlayerUpdateMap : EntityTypeConfiguration<PlayerUpdate>
    {
        public PlayerUpdateMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.PlayerType)
                .IsRequired()
                .HasMaxLength(50);

            // OsType, OsArch and OsVersion share the 50-character width of the Name keys in the
            // lookup mappings, but this mapping declares no relationship to those tables.
            this.Property(t => t.OsType)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.OsArch)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.OsVersion)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.Version)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.Description)
                .IsRequired()
                .HasMaxLength(500);

            this.Property(t => t.Type)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.Filename)
                .IsRequired()
                .HasMaxLength(500);

            this.Property(t => t.Checksum)
                .IsRequired()
                .HasMaxLength(500);

            this.Property(t => t.SizeBytes)
                .IsRequired();

            // Table & Column Mappings
            this.ToTable("player_update", "cmsos");
            // Each column name equals its property name, so these calls only make the convention
            // explicit; with them in place, renaming a property does not rename its column.
            this.Property(t => t.Id).HasColumnName("Id");
            this.Property(t => t.PlayerType).HasColumnName("PlayerType");
            this.Property(t => t.OsType).HasColumnName("OsType");
            this.Property(t => t.OsArch).HasColumnName("OsArch");
            this.Property(t => t.OsVersion).HasColumnName("OsVersion");
            this.Property(t => t.Version).HasColumnName("Version");
            this.Property(t => t.Description).HasColumnName("Description");
            this.Property(t => t.Type).HasColumnName("Type");
            this.Property(t => t.Filename).HasColumnName("Filename");
            this.Property(t => t.Checksum).HasColumnName("Checksum");
            this.Property(t => t.Created).HasColumnName("Created");
            this.Property(t => t.SizeBytes).HasColumnName("SizeBytes");
        }
    }
}

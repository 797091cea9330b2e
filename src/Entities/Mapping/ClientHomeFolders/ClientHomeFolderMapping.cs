/*
 * Maps client home folders to the client_home_folders table in the cmsos schema. The key is
 * ClientId, so the table holds at most one home-folder row per client.
 */
using System.Data.Entity.ModelConfiguration;
using TelleRo.Cms.EF.Entities.Entities.ClientHomeFolder;


namespace TelleRo.Cms.EF.Entities.Entities.Mapping.ClientHomeFolders
{
    public class ClientHomeFolderMapping : EntityTypeConfiguration<ClientHomeFolder.ClientHomeFolder>
    {
        public ClientHomeFolderMapping()
        {
            HasKey(k => k.ClientId);
            ToTable("client_home_folders", "cmsos");
            Property(p => p.ClientId).HasColumnName("ClientId");
            Property(p => p.AdvertFolderId).HasColumnName("AdvertFolderId");
            Property(p => p.PlayerFolderId).HasColumnName("PlayerFolderId");

        }
    }
}

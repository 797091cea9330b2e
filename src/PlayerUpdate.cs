/*
 * Update package record identified by a Guid, with file name, checksum, byte size, version,
 * description, a force-install flag and a creation time. It also holds OS type, architecture, OS
 * version, player type and release type values as plain strings, not as links to the matching
 * lookup entities, so they match those lookups only by equal text. A collection of
 * PlayerSystemTagPlayerUpdateMap rows ties it to system tags.
 */
using System;
using System.Collections.Generic;
using TelleRo.Cms.EF.Entities.Entities.PlayerSystemTags;

namespace TelleRo.Cms.EF.Entities
{
    public class PlayerUpdate
    {
        /// <summary>
        /// The tag map collection starts empty so maps can be added before the entity is saved.
        /// </summary>
        public PlayerUpdate()
        {
            PlayerSystemTagPlayerUpdateMaps = new List<PlayerSystemTagPlayerUpdateMap>();
        }

        public string Checksum { get; set; }

        public DateTime Created { get; set; }

        public string Description { get; set; }

        public string Filename { get; set; }

        public bool ForceInstall { get; set; }

        public Guid Id { get; set; }

        public string OsArch { get; set; }

        public string OsType { get; set; }

        public string OsVersion { get; set; }

        public virtual ICollection<PlayerSystemTagPlayerUpdateMap> PlayerSystemTagPlayerUpdateMaps { get; set; }

        public string PlayerType { get; set; }

        public string ReleaseType { get; set; }

        public long SizeBytes { get; set; }

        public string Type { get; set; }

        public string Version { get; set; }
    }
}

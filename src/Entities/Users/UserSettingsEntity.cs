/*
 * Holds one user's settings as a single string keyed by UserId.
 */
using System;

namespace TelleRo.Cms.EF.Entities.Entities.Users
{
    public class UserSettingsEntity
    {
        public Guid UserId { get; set; }

        public string UserSettingsStr { get; set; }
    }
}

/*
 * Saves a client, a user with settings and a claim, and a security object with group and user
 * permissions, then reads them back in another context. The reads go through Include, Find and
 * navigation properties from both sides. A second test checks that EF validation rejects a user
 * whose required fields are unset, throwing from SaveChanges.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using TelleRo.Cms.EF.Entities.Entities.Users;
using Xunit;

namespace TelleRo.Cms.EF.Entities.Tests
{
    public class UsersSecurityTests
    {
        [Fact]
        public void UsersAndTheirRightsComeBack()
        {
            Guid clientId = Guid.NewGuid(), objectId = Guid.NewGuid(), groupId = Guid.NewGuid(), userId;
            using (var context = Db.Open())
            {
                context.Clients.Add(new Client { ClientId = clientId, DisplayName = "Bakery", Prefix = "bk" });
                var user = Db.NewUser(context, clientId);
                userId = user.Id;
                user.AccessLevel = 3;
                context.userclaims.Add(new userclaim { Id = Guid.NewGuid(), ClientId = clientId, Type = "role", Value = "admin" });
                context.UserSettings.Add(new UserSettingsEntity { UserId = userId, UserSettingsStr = "{\"theme\":\"dark\"}" });
                var securityObject = context.security_objects.Add(new security_objects { ObjectId = objectId, DisplayName = "Players" });
                context.security_groups.Add(new security_groups { GroupId = groupId, DisplayName = "Managers", ClientId = clientId });
                // The group and user permissions both reference securityObject directly, so it can
                // be reached back from each side.
                context.security_group_permissions.Add(new security_group_permissions { GroupId = groupId, security_objects = securityObject, Permission = 1 });
                user.SecurityUserPermissions.Add(new security_user_permissions { security_objects = securityObject, Permission = 7 });
                context.SaveChanges();
            }

            using (var context = Db.Open())
            {
                // Include with a nested Select loads each permission together with its security
                // object in the same query.
                var permission = context.UserAccounts.Include(u => u.SecurityUserPermissions.Select(p => p.security_objects)).Single(u => u.Id == userId).SecurityUserPermissions.Single();
                Assert.Equal((7, "Players"), (permission.Permission.Value, permission.security_objects.DisplayName));
                var securityObject = context.security_objects.Find(objectId);
                Assert.Equal("Managers", securityObject.security_group_permissions.Single().security_groups.DisplayName);
                Assert.Equal(userId, securityObject.security_user_permissions.Single().UserAccount.Id);
                var user = context.Clients.Find(clientId).UserAccounts.Single();
                // Settings are found by the user's id, so that id is their key.
                Assert.Equal((3, "{\"theme\":\"dark\"}"), (user.AccessLevel, context.UserSettings.Find(userId).UserSettingsStr));
                Assert.Equal("admin", context.userclaims.Single(c => c.ClientId == clientId).Value);
            }
        }

        [Fact]
        public void UserWithoutLoginPasswordOrEmailIsRejected()
        {
            using (var context = Db.Open())
            {
                context.UserAccounts.Add(new UserAccount { Id = Guid.NewGuid(), ClientId = Guid.NewGuid() });
                var error = Assert.Throws<DbEntityValidationException>(() => context.SaveChanges());
                // EF reports each invalid property separately, so all three names appear. Sorting
                // keeps the check independent of reporting order.
                Assert.Equal(new[] { "Email", "Login", "Password" }, error.EntityValidationErrors.Single().ValidationErrors.Select(e => e.PropertyName).OrderBy(n => n));
            }
        }
    }
}

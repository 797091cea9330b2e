/*
 * Opens a query on every DbSet of AppContext and reads at most one row, so a set mapped to a
 * missing table or column fails here.
 */
using System.Collections;
using System.Data.Entity;
using System.Linq;
using Xunit;

namespace TelleRo.Cms.EF.Entities.Tests
{
    public class SchemaTests
    {
        [Fact]
        public void EverySetOfAppContextReadsFromTheSchema()
        {
            using (var context = Db.Open())
            {
                var sets = typeof(AppContext).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)).ToList();
                // Pins the number of sets, so adding or removing one requires changing this count.
                Assert.Equal(108, sets.Count);
                foreach (var set in sets)
                {
                    foreach (var row in (IEnumerable)set.GetValue(context))
                    {
                        // Starting the enumeration runs the query; breaking after one row avoids
                        // reading whole tables.
                        break;
                    }
                }
            }
        }
    }
}

/*
 * Tests Repository<T> over MyContext against the database: Add, Count, Find, First, Single, Remove
 * and SaveChanges through IRepository<Insurer>, then composed LINQ queries over Find and GetQuery
 * that the database provider has to translate. Every row is keyed with a fresh GUID string, so
 * counts see only this run's rows. Add and Remove only stage changes; nothing reaches the database
 * until SaveChanges, which returns the number of rows written.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using BelteDor.DataAccess.Entity;
using Xunit;

namespace BelteDor.DataAccess.Tests
{
    public class RepositoryTests
    {
        [Fact]
        public void RepositoryOverMyContext()
        {
            // This GUID is used as a shared InsName, which keeps the filters off rows from other
            // tests.
            var name = Guid.NewGuid().ToString("N");
            using (var context = new MyContext())
            {
                var first = name + "1";
                IRepository<Insurer> insurers = new Repository<Insurer>(context);
                // The query runs when it is read, so it sees rows saved after it was made.
                var query = insurers.GetQuery().Where(i => i.InsName == name);
                insurers.Add(new Insurer { InsID = first, InsName = name, Sort = 1 });
                insurers.Add(new Insurer { InsID = name + "2", InsName = name, Sort = 2 });
                // The two insurers are only tracked so far, so the query sent to the database
                // counts 0.
                Assert.Equal(0, query.Count());
                Assert.Equal(2, insurers.SaveChanges());
                Assert.Equal(2, query.Count());

                // Sort > 1 leaves only the second insurer, and Single confirms that Find returned
                // exactly that one.
                Assert.Equal(name + "2", insurers.Find(i => i.InsName == name && i.Sort > 1).Single().InsID);
                Assert.Equal(2, insurers.Count(i => i.InsName == name));
                Assert.Equal(first, insurers.First(i => i.InsName == name && i.Sort == 1).InsID);
                // Two rows share the name, so Single throws, as LINQ's Single does.
                Assert.Throws<InvalidOperationException>(() => insurers.Single(i => i.InsName == name));

                // Remove takes an entity the context already tracks; the next save deletes that
                // one row.
                insurers.Remove(insurers.Single(i => i.InsID == first));
                Assert.Equal(1, insurers.SaveChanges());
                Assert.Equal(1, insurers.Count(i => i.InsName == name));
            }
        }

        /// <summary>
        /// Queries that callers compose over Find and GetQuery, each shape as the provider
        /// stand-in must translate it.
        /// </summary>
        [Fact]
        public void ComposedQueries()
        {
            var key = Guid.NewGuid().ToString("N");
            // The day starts at midnight and CreateDate is nine hours later, so TruncateTime maps
            // it back to day and its Day is 1.
            var day = new DateTime(2026, 12, 1);
            // Two "Door" items and one "Bumper" give three rows with two distinct names, and
            // AccidentPlace is "" so IsNullOrEmpty matches it.
            var task = new Task
            {
                TaskId = key,
                Insurer = new Insurer { InsID = key, InsName = "Insurer " + key },
                TaskType = new TaskType { TaskTypeId = key },
                TaskProcess = new TaskProcess { TaskTypeId = key },
                K4KOwner = new RequestK4KLog(),
                K4KParty = new RequestK4KLog(),
                CreateDate = day.AddHours(9),
                AccidentPlace = "",
                ClaimItems = new List<ClaimItem>
                {
                    new ClaimItem { TaskId = key, ItemName = "Door" },
                    new ClaimItem { TaskId = key, ItemName = "Door" },
                    new ClaimItem { TaskId = key, ItemName = "Bumper" }
                },
                ClaimCauseOfLosses = new List<ClaimCauseOfLoss> { new ClaimCauseOfLoss { TaskId = key } }
            };
            using (var context = new MyContext())
            {
                var provinces = new Repository<Province>(context);
                var tasks = new Repository<Task>(context);
                // The two names differ only by the %, so only P1 contains "50%", and both end in "
                // Off".
                provinces.Add(new Province { ProvinceCode = "P1" + key, ProvinceName = key + " 50% Off" });
                provinces.Add(new Province { ProvinceCode = "P2" + key, ProvinceName = key + " 50 Off", IsActive = true });
                tasks.Add(task);
                tasks.SaveChanges();

                // String functions; a % in the value is plain text, not a wildcard.
                Assert.Equal("P1" + key, provinces.Find(p => p.ProvinceName.StartsWith(key) && p.ProvinceName.Contains("50%")).Single().ProvinceCode);
                Assert.Equal(2, provinces.Count(p => p.ProvinceName.StartsWith(key) && p.ProvinceName.EndsWith(" Off")));
                // Worked through: key + " 50% Off" cut after the index of % gives " Off", Trim
                // gives "Off", and ToLower gives "off", all translated into the query.
                Assert.Equal("off", provinces.Find(p => p.ProvinceCode == "P1" + key).Select(p => p.ProvinceName.Substring(p.ProvinceName.IndexOf("%") + 1).Trim().ToLower()).Single());
                // The projection follows the Insurer navigation inside the query and upper-cases
                // its name there.
                Assert.Equal("INSURER " + key.ToUpper(), tasks.Find(t => t.TaskId == key && string.IsNullOrEmpty(t.AccidentPlace)).Select(t => t.Insurer.InsName.ToUpper()).Single());

                // Date functions.
                Assert.Equal(1, tasks.Count(t => t.TaskId == key && t.CreateDate < DateTime.Now && DbFunctions.TruncateTime(t.CreateDate) == day && t.CreateDate.Value.Day == 1));

                // Any at the top and inside a filter.
                Assert.True(provinces.GetQuery().Any(p => p.ProvinceName.StartsWith(key) && !p.IsActive));
                // The task has two "Door" items but is counted once, since Any tests whether a
                // matching item exists and does not join a row for each one.
                Assert.Equal(1, tasks.Count(t => t.TaskId == key && t.ClaimItems.Any(c => c.ItemName == "Door")));

                // Distinct.
                var items = context.Set<ClaimItem>().Where(c => c.TaskId == key);
                // Door, Door and Bumper give two distinct names.
                Assert.Equal(2, items.Select(c => c.ItemName).Distinct().Count());

                // Aggregates over a column.
                var ids = task.ClaimItems.Select(c => c.Id).ToList();
                // SaveChanges filled the generated Ids into the in-memory items, so Max and
                // Average worked out in memory must equal what the database returns; Average over
                // the int column yields a double.
                Assert.Equal(ids.Max(), items.Max(c => c.Id));
                Assert.Equal(ids.Average(), items.Average(c => c.Id));
            }

            // Two collections included at once.
            using (var context = new MyContext())
            {
                // Both collections are loaded eagerly in one query in a fresh context, so the
                // counts of three items and one cause come from the database.
                var read = new Repository<Task>(context).GetQuery().Include(t => t.ClaimItems).Include(t => t.ClaimCauseOfLosses).Single(t => t.TaskId == key);
                Assert.Equal(3, read.ClaimItems.Count);
                Assert.Single(read.ClaimCauseOfLosses);
            }
        }
    }
}

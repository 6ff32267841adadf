using System;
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
            var name = Guid.NewGuid().ToString("N");
            using (var context = new MyContext())
            {
                var first = name + "1";
                IRepository<Insurer> insurers = new Repository<Insurer>(context);
                // The query runs when it is read, so it sees rows saved after it was made.
                var query = insurers.GetQuery().Where(i => i.InsName == name);
                insurers.Add(new Insurer { InsID = first, InsName = name, Sort = 1 });
                insurers.Add(new Insurer { InsID = name + "2", InsName = name, Sort = 2 });
                Assert.Equal(0, query.Count());
                Assert.Equal(2, insurers.SaveChanges());
                Assert.Equal(2, query.Count());

                Assert.Equal(name + "2", insurers.Find(i => i.InsName == name && i.Sort > 1).Single().InsID);
                Assert.Equal(2, insurers.Count(i => i.InsName == name));
                Assert.Equal(first, insurers.First(i => i.InsName == name && i.Sort == 1).InsID);
                Assert.Throws<InvalidOperationException>(() => insurers.Single(i => i.InsName == name));

                insurers.Remove(insurers.Single(i => i.InsID == first));
                Assert.Equal(1, insurers.SaveChanges());
                Assert.Equal(1, insurers.Count(i => i.InsName == name));
            }
        }
    }
}

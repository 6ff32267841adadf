/*
 * Gives one MyContext's DbSet of TEntity a repository face. The query methods run against the set,
 * while Add and Remove only change what the context tracks. SaveChanges writes every pending
 * change of that context, including changes made through other repositories that share it.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Linq.Expressions;

namespace BelteDor.DataAccess
{
    /// <summary>
    /// IRepository over the entity set of the MyContext it is given.
    /// </summary>
    public class Repository<TEntity> : IRepository<TEntity> where TEntity : class
    {
        private readonly MyContext context;
        private readonly DbSet<TEntity> set;

        public Repository(MyContext context)
        {
            this.context = context;
            this.set = context.Set<TEntity>();
        }

        public IQueryable<TEntity> GetQuery()
        {
            return set;
        }

        /// <summary>
        /// Returns a deferred query that runs only when enumerated, so the context must still be
        /// undisposed at that point.
        /// </summary>
        public IQueryable<TEntity> Find(Expression<Func<TEntity, bool>> predicate)
        {
            return set.Where(predicate);
        }

        public TEntity Single(Expression<Func<TEntity, bool>> predicate)
        {
            // Throws unless exactly one entity matches; First below throws only when none does.
            return set.Single(predicate);
        }

        public TEntity First(Expression<Func<TEntity, bool>> predicate)
        {
            return set.First(predicate);
        }

        public int Count(Expression<Func<TEntity, bool>> predicate)
        {
            return set.Count(predicate);
        }

        public void Add(TEntity entity)
        {
            set.Add(entity);
        }

        public void Remove(TEntity entity)
        {
            set.Remove(entity);
        }

        public int SaveChanges()
        {
            return context.SaveChanges();
        }
    }
}

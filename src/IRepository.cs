/*
 * Declares generic data access for any entity class: IQueryable queries, predicate lookups and
 * counts, plus Add, Remove and SaveChanges.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Linq.Expressions;
using BelteDor.DataAccess.Entity;

namespace BelteDor.DataAccess
{
    public interface IRepository<TEntity> where TEntity : class
    {
        IQueryable<TEntity> GetQuery();

        /// <summary>
        /// The IQueryable result lets callers add further filters before the query runs.
        /// </summary>
        IQueryable<TEntity> Find(Expression<Func<TEntity, bool>> predicate);

        TEntity Single(Expression<Func<TEntity, bool>> predicate);

        TEntity First(Expression<Func<TEntity, bool>> predicate);

        int Count(Expression<Func<TEntity, bool>> predicate);

        void Add(TEntity entity);

        void Remove(TEntity entity);

        int SaveChanges();
    }
}

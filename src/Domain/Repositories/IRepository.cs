/*
 * Generic data-access contract in which every entity type must implement IEntity with the same
 * TEntityType argument. Lookup and delete predicates are expression trees rather than compiled
 * delegates, so implementations receive them as queries they can inspect.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Daldefen.Domain.Model.Entity.Interface;

namespace Daldefen.Domain.Repositories
{
    public interface IRepository<TEntityType>
    {
        T Get<T>(Expression<Func<T, bool>> predicate) where T : class, IEntity<TEntityType>;
        IList<T> Find<T>(Expression<Func<T, bool>> predicate) where T : class, IEntity<TEntityType>;
        T FindSingle<T>(Expression<Func<T, bool>> predicate) where T : class, IEntity<TEntityType>;
        void Delete<T>(Expression<Func<T, bool>> predicate) where T : class, IEntity<TEntityType>;
        T Create<T>(T entity) where T : class, IEntity<TEntityType>;
        T FindFirst<T>(Expression<Func<T, bool>> predicate) where T : class, IEntity<TEntityType>;
        T FindLast<T>() where T : class, IEntity<TEntityType>;
        /// <summary>
        /// Unlike the lookups, Save's predicate is a plain Func&lt;bool&gt; with no entity
        /// argument.
        /// </summary>
        T Save<T>(T entity, Func<bool> predicate) where T : class, IEntity<TEntityType>;
        System.Threading.Tasks.Task SaveAsync<T>(T entity, Func<bool> predicate) where T : class, IEntity<TEntityType>;
        /// <summary>
        /// Drops the IEntity constraint, so it accepts any reference type.
        /// </summary>
        T UpdateEntityValues<T>(T existingEntity, T newEntity) where T : class;
    }
}

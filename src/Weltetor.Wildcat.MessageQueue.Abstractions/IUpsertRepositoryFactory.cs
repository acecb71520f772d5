/*
 * Returns an upsert repository selected by the generic entity type.
 */
namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public interface IUpsertRepositoryFactory
    {
        IUpsertRepository GetRepository<TEntity>();
    }
}

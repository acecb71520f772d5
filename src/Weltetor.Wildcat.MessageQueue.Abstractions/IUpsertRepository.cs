/*
 * Applies an envelope asynchronously and returns a read-only collection of aggregate roots.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Weltetor.Wildcat.Domain.Abstractions.Models;

namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public interface IUpsertRepository
    {
        Task<IReadOnlyCollection<IAggregateRoot>> Upsert(IEnvelope envelope, CancellationToken cancellationToken);
    }
}

/*
 * Extends the generic failbox repository with three queries: the next retry failures capped at a
 * given count, a 64-bit total count, and the time until the next entry.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Weltetor.Wildcat.Domain.Abstractions;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Failboxes;

public interface IFailboxRepository : IRepository<Failbox>
{
    Task<IReadOnlyCollection<Failbox>> GetNextRetryFailuresAsync(int take, CancellationToken cancellationToken);

    Task<long> GetLongCountAsync(CancellationToken cancellationToken);

    public Task<TimeSpan> GetTimeUntilNextAsync(CancellationToken cancellationToken);
}

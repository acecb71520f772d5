/*
 * Declares failbox handling. AddAsync records a failed envelope with its exception and reports a
 * bool. Retry failures come back in batches with no caller-given size and are removed one at a
 * time, with a separate CommitAsync alongside count and wait queries.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Failboxes
{
    public interface IFailboxService
    {
        Task<bool> AddAsync(Exception ex, IEnvelope envelope, CancellationToken cancellationToken);

        Task<IReadOnlyCollection<Failbox>> GetNextRetryFailuresAsync(CancellationToken cancellationToken);

        Task RemoveFailboxAsync(Failbox failbox, CancellationToken cancellationToken);

        Task CommitAsync(CancellationToken cancellationToken);

        Task<TimeSpan> GetTimeUntilNextAsync(CancellationToken cancellationToken);

        Task<long> GetFailboxCountAsync(CancellationToken cancellationToken);
    }
}

/*
 * Declares a disposable consumer, identified by a Guid, that is pointed at topics through
 * partition assignment or subscription and then returns envelopes asynchronously.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Clients
{
    public interface IConsumer : IDisposable
    {
        Guid Id { get; } 
        
        Task<IEnvelope> Consume(CancellationToken cancelationToken);

        void SetAssign(IReadOnlyCollection<AssignPartition> partitions);

        void SetSubscription(IEnumerable<string> topics);

        /// <summary>
        /// Marks an envelope as processed. The call is synchronous.
        /// </summary>
        void Commit(IEnvelope envelope);
    }
}

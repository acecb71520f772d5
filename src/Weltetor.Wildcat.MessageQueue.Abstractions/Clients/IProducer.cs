/*
 * Declares a disposable producer carrying its own id, a lock id and a topic prefix. Produce takes
 * a queue of envelopes and reports success as a bool.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Clients
{
    public interface IProducer : IDisposable
    {
        public Guid ProducerId { get; }

        public Guid LockId { get; }

        string TopicPrefix { get; } 

        Task<bool> Produce(Queue<IEnvelope> envelopes, CancellationToken cancellationToken);
    }
}

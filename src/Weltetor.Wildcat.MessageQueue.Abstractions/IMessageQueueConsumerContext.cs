/*
 * Exposes a consumer's assigned partitions, its cancellation token, and the thread it runs on.
 */
using System.Collections.Generic;
using System.Threading;

namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public interface IMessageQueueConsumerContext
    {
        IReadOnlyCollection<AssignPartition> ConsumeTopics { get; }

        CancellationToken CancellationToken { get; }

        Thread ConsumerThread { get; }
    }
}

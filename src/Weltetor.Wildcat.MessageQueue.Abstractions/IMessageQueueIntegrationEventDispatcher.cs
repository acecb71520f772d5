/*
 * Dispatches an envelope received from a consumer asynchronously and reports success as a bool.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public interface IMessageQueueIntegrationEventDispatcher
    {
        Task<bool> DispatchFromConsumer(IEnvelope evenlope, CancellationToken cancellationToken);
    }
}

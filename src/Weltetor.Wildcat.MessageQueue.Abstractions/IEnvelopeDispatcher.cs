/*
 * Declares one asynchronous dispatch of an envelope that reports success as a bool.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Weltetor.Wildcat.MessageQueue.Abstractions;

public interface IEnvelopeDispatcher
{
    Task<bool> DispatchAsync(IEnvelope evenlope, CancellationToken cancellationToken);
}

/*
 * Defines a start delegate taking a consumer context, a Serilog logger and a token, plus a service
 * that handles one envelope and reports a bool.
 */
using System.Threading;
using System.Threading.Tasks;
using Serilog;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Services
{
    public delegate Task ConsumeStartDelegate(
        IMessageQueueConsumerContext messageQueueConsumerContext,
        ILogger logger,
        CancellationToken cancellationToken);

    public interface IMessageQueueConsumerService
    {
        Task<bool> Handle(IEnvelope envelope, CancellationToken cancellationToken);
    }
}

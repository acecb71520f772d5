/*
 * Coordinates topic consumption. Existing topics are grouped either into lists of subscription
 * names or into lists of partition assignments, and Start runs asynchronously. Two middleware
 * methods each receive the delegate for the step they wrap: starting a consumer, and handling one
 * envelope. The delegates list what each wrapped step is given, so a middleware implementation can
 * run code around the call.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Weltetor.Wildcat.MessageQueue.Abstractions.Clients;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Services
{
    /// <summary>
    /// Every per-envelope dependency arrives as an argument: consumer, correlation provider,
    /// failbox service, handler service, thread language service and logger.
    /// </summary>
    public delegate Task ConsumerDelegate(
        IEnvelope envelope,
        IMessageQueueConsumerContext messageQueueConsumerContext,
        IConsumer consumer, 
        Domain.Abstractions.Services.IXCorrelationIdProvider correlationIdProvider,
        Failboxes.IFailboxService failboxService,
        IMessageQueueConsumerService messageQueueConsumerService, 
        Domain.Abstractions.Services.Threads.IThreadLanguageService threadLanguageService,
        Serilog.ILogger logger,
        CancellationToken cancellationToken);
        
    public interface IMessageQueueTopicsService
    {
        /// <summary>
        /// Yields one collection of topic names per group. The assignment variant below groups
        /// partitions the same way.
        /// </summary>
        IEnumerable<IReadOnlyCollection<string>> GetSubscriptionTopics(IReadOnlyCollection<ITopic> topics);

        IEnumerable<IReadOnlyCollection<AssignPartition>> GetAssignmentTopics(IReadOnlyCollection<ITopic> topics);
        
        Task Start(CancellationToken cancellationToken);

        Task ConsumeStartMiddleware(
            IMessageQueueConsumerContext messageQueueConsumerContext,
            ConsumeStartDelegate consumeStartDelegate);
            
        Task ConsumeMiddleware(
            IEnvelope envelope,
            IMessageQueueConsumerContext messageQueueConsumerContext,
            IConsumer consumer,
            ConsumerDelegate consumerDelegate,
            CancellationToken cancellationToken);
    }
}

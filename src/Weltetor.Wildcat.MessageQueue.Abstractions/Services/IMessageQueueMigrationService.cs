/*
 * Runs message queue migrations asynchronously, given a custom job status and a cancellation
 * token.
 */
using System.Threading;
using System.Threading.Tasks;
using Weltetor.Wildcat.Domain.Abstractions.Services.CustomJobs;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Services;

public interface IMessageQueueMigrationService
{
    Task DoMigrations(ICustomJobStatus customJobStatus, CancellationToken cancellationToken);
}

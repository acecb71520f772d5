/*
 * Declares an ordered, named queue migration that may require a lock. ExecuteAsync receives
 * nullable metadata from a previous run, topic settings, a message box and an admin client, and
 * returns new metadata.
 */
using System.Threading;
using System.Threading.Tasks;
using Weltetor.Wildcat.MessageQueue.Abstractions.Clients;

namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public interface IQueueMigration
    {
        int Order { get; }

        string Name { get; }

        public bool RequireLock { get; }

        Task<QueueMigrationMetaData> ExecuteAsync(
            MessageQueueTopicSettings messageQueueSettings,
            QueueMigrationMetaData? previousData,
            IMessageBox messageBox,
            IAdmin admin,
            CancellationToken cancellationToken);
    }
}

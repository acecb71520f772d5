/*
 * Creates consumer, producer and admin clients. Each is disposable, so the caller disposes what it
 * creates.
 */
using Weltetor.Wildcat.MessageQueue.Abstractions.Clients;

namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public interface IMessageQueueFactory
    {
        IConsumer CreateNewConsumer();

        IProducer CreateNewProducer();

        IAdmin CreateNewAdmin();
    }
}

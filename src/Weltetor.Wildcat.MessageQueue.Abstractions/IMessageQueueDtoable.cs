/*
 * Lets a type produce a message queue DTO of type T.
 */
using Weltetor.Wildcat.Domain.Abstractions;

namespace Weltetor.Wildcat.MessageQueue.Abstractions;

public interface IMessageQueueDtoable<T> where T : IMessageQueueDto
{
    T CreateMessageQueueDto();
}

/*
 * Extends a message queue DTO with a query for its highest version.
 */
using System;
using Weltetor.Wildcat.Domain.Abstractions;

namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public interface IMessageQueueEvent : IMessageQueueDto
    {
        public Version GetHighestVersion();
    }
}

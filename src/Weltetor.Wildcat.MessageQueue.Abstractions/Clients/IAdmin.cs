/*
 * Declares a disposable administrative client that lists topics, optionally with offsets, creates
 * a topic from settings, and deletes a topic by name.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Clients
{
    public interface IAdmin : IDisposable
    {
        Task<IReadOnlyCollection<ITopic>> GetTopics(bool includeOffsets);

        Task CreateTopic(MessageQueueTopicSettings messageQueueTopicSettings);

        Task DeleteTopic(string topicName);
    }
}

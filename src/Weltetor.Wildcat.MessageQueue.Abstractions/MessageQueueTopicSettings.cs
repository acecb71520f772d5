/*
 * A mutable description of a topic: its name, partition count and version. Both retention limits
 * are nullable, so either one can be left unset.
 */
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public class MessageQueueTopicSettings
    {
        public string Name { get; set; }

        public int Partitions { get; set; }

        public long? RetationBytes { get; set; }

        public TimeSpan? RetentionTime { get; set; }

        public Version TopicVersion { get; set; }
    }
}

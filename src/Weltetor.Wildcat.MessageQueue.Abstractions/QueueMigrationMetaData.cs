/*
 * Metadata payload for a queue migration: its name, start time, duration, free-form Data, a topic
 * Version and SourceModified.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public class QueueMigrationMetaData : IMessageQueueDto
    {
        public QueueMigrationMetaData()
        {
            // Both constructors start Data as an empty dictionary with zero capacity, so it is
            // never null but allocates storage on the first added entry.
            Data = new Dictionary<string, object>(0);
            Version = null;
        }

        public QueueMigrationMetaData(Version topicVersion, DateTime sourceModified)
        {
            Version = topicVersion;
            Data = new Dictionary<string, object>(0);
            SourceModified = sourceModified;
        }

        public string MigrationName { get; set; }

        public DateTime StartTimestampUtc { get; set; }

        public TimeSpan TimeTaken { get; set; }

        public Dictionary<string, object> Data { get; set; }

        public Version Version { get; set; }

        public DateTime SourceModified { get; set; }

        /// <summary>
        /// This fixed payload version is separate from the Version property, which holds the topic
        /// version passed in.
        /// </summary>
        public Version GetDtoVersion() => new Version("1.0");
    }
}

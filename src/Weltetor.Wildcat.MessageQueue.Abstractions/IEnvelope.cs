/*
 * Describes a queued message: its id, event type, version, culture, topic, partition, try count,
 * last error, producer and correlation ids, type name, original time, and a DTO payload read
 * through GetData. Only SendCallback and OutboxId are settable. SetLastErrorCode updates the error
 * code and the try count together.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Weltetor.Wildcat.Domain.Abstractions;

namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public interface IEnvelope
    {
        Guid Id { get; }

        EventTypes Type { get; }

        Version Version { get; }
        
        CultureInfo Culture { get; }
        
        string Topic { get; }

        int Partition { get; }

        public int Tries { get; }

        public Guid? LastErrorCode { get; }

        public Guid ProducerId { get; }
        
        public Guid? XCorrelationId { get; }
        
        public Action<IEnvelope, bool> SendCallback { get; set; }
        
        public Guid? OutboxId { get; set; }

        public string TypeName { get; }

        public DateTime OriginalTime { get; }

        IReadOnlyCollection<T> GetData<T>()
            where T : IMessageQueueDto;

        string ToJson();
    
        void SetLastErrorCode(Guid lastErrorCode, int tries);
    }
}

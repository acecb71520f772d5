/*
 * Read-only outbox record: message, culture and version as strings, a try count, an optional next
 * retry time, error text and a disabled flag.
 */
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public interface IOutbox
    {
        string Culture { get; }

        string Error { get; }

        bool IsDisabled { get; }

        string Message { get; }

        DateTime? NextRetryTime { get; }

        DateTime OriginalTime { get; }

        int Tries { get; }

        string Version { get; }

        Guid? XCorrelationId { get; }
    } 
}

/*
 * Holds the data kept with an inbox message: error text and stack trace, try count, event type,
 * original time and generic type names. Every property is read-only, so Newtonsoft.Json fills them
 * through the constructor marked for it.
 */
using System;
using Weltetor.Wildcat.Domain.Abstractions;
using Newtonsoft.Json;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events
{
    public class InboxMetaData : IMessageQueueDto
    {
    [JsonConstructor]
        public InboxMetaData(string error, int tries, EventTypes eventType, DateTime originalTime, string[] genericTypes,string stackTrace)
        {
            Error = error;
            Tries = tries;
            EventType = eventType;
            OriginalTime = originalTime;
            // A null array becomes empty, so readers of GenericTypes never need a null check.
            GenericTypes = genericTypes ?? Array.Empty<string>();
            StackTrace = stackTrace;
        }

        public string Error { get; }
        public int Tries { get; }
        public EventTypes EventType { get; }
        public DateTime OriginalTime { get; }
        public string[] GenericTypes { get; }
        public string StackTrace { get; }

        public Version GetDtoVersion()
        {
            return new Version(1,0);
        }
    }
}

/*
 * Fixed Guid values, matching the Guid errorCode that MessageQueueException stores, used to tell
 * failure kinds apart by value.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    [ErrorCode]
    public static class MessageQueueErrorCodes
    {
        public static Guid InvalidEnvelopeData = new Guid("1e00c1d4-3124-4e51-a7aa-dd29eb1ce40a");
        public static Guid FailedToProduce = new Guid("32a035de-5c1d-4211-96e6-ef125808de26");
    }
}

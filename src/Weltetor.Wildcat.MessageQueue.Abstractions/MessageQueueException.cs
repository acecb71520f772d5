/*
 * An exception that carries a Guid ErrorCode beside its message. The second constructor also keeps
 * the causing exception as the inner one, and both constructors set ErrorCode the same way.
 */
using Weltetor.Wildcat.Domain.Abstractions.Exceptions;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public class MessageQueueException : CustomException
    {
        public MessageQueueException(Guid errorCode, string errorText) : base(errorText)
        {
            ErrorCode = errorCode;
        }

        public MessageQueueException(Guid errorCode, string errorText, Exception inner) : base(errorText, inner)
        {
            ErrorCode = errorCode;
        }

        public Guid ErrorCode { get; }
    }
}

/*
 * Abstract exception base that only forwards a message, and optionally an inner exception, to
 * Exception.
 */
using System;

namespace Weltetor.Wildcat.Domain.Abstractions.Exceptions
{
    public abstract class CustomException : Exception
    {
        protected CustomException(string message) : base(message)
        {
        }

        protected CustomException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}

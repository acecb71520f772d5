/*
 * Contract for queue payloads: each reports its own DTO Version.
 */
using System;

namespace Weltetor.Wildcat.Domain.Abstractions
{
    public interface IMessageQueueDto
    {
        Version GetDtoVersion();
    }
}

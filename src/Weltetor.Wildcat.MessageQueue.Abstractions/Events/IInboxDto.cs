/*
 * Inbox DTOs build a domain inbox event from the given inbox metadata and report their own
 * version.
 */
using System;
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Events.InboxEvents;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events
{
    public interface IInboxDto
    {
        IInboxEvent GetEvent(InboxMetaData metaData);
        Version GetDtoVersion();
        
    }
}

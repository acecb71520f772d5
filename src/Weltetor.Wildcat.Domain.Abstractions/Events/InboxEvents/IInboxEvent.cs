/*
 * Empty marker interface for inbox events; implementing it needs no members.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Events.InboxEvents
{
    public interface IInboxEvent
    {
    }
}

/*
 * Marker interface for aggregate roots; it declares no members.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Models
{
    public interface IAggregateRoot
    {
    }
}

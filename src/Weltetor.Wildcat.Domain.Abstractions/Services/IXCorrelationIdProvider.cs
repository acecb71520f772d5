/*
 * Empty interface for correlation id providers; it declares no members.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Services
{
    public interface IXCorrelationIdProvider
    {
    }
}

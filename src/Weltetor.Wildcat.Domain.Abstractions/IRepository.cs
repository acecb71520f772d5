/*
 * Generic repository interface with no members; T is unconstrained.
 */
namespace Weltetor.Wildcat.Domain.Abstractions
{
    public interface IRepository<T>
    {
    }
}

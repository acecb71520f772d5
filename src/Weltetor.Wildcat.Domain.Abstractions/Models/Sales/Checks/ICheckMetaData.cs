/*
 * Empty interface for check metadata; implementers owe no members.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Models.Sales.Checks
{
    public interface ICheckMetaData
    {
    }
}

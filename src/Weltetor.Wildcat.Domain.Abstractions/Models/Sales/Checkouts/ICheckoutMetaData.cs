/*
 * Empty interface for checkout metadata; implementers owe no members.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Models.Sales.Checkouts
{
    public interface ICheckoutMetaData
    {
    }
}

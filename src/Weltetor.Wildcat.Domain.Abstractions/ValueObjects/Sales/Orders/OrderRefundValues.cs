/*
 * Class with no members; only its default constructor exists.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects.Sales.Orders
{
    public class OrderRefundValues
    {
    }
}

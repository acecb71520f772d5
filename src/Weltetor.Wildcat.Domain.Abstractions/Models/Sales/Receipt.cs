/*
 * Receipt class with no members, built only through its default constructor.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Models.Sales
{
    public class Receipt
    {
    }
}

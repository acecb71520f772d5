/*
 * Order payment refund states; names start at 1, leaving the default 0 unnamed.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Enums
{
    public enum OrderPaymentStatuses
    {
        Refunded = 1,
        PartlyRefunded = 2
    }
}

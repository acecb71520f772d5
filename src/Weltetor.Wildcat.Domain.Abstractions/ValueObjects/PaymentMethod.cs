/*
 * Wraps a PaymentMethodTypes value; since that enum names no members, the parameterless
 * constructor leaves Type as an unnamed 0.
 */
using Weltetor.Wildcat.Domain.Abstractions.Enums;

namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects
{
    public class PaymentMethod
    {
        public PaymentMethod(PaymentMethodTypes type)
        {
            Type = type;
        }

        public PaymentMethod()
        {
        }

        public PaymentMethodTypes Type { get; set; }
    }
}

/*
 * Pairs a discount with one product group and a decimal value. It mirrors DiscountProduct but is
 * keyed by group id, and the value is stored unchecked.
 */
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Discounts
{
    public class DiscountProductGroup
    {
        public DiscountProductGroup(Guid productGroupId, decimal value)
        {
            ProductGroupId = productGroupId;
            Value = value;
        }

        public DiscountProductGroup()
        {
        }

        public Guid ProductGroupId { get; set; }
        public decimal Value { get; set; }
    }
}

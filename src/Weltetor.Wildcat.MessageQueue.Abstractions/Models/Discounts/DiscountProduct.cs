/*
 * Pairs a discount with one product and a decimal value, stored as given without range checks.
 */
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Discounts
{
    public class DiscountProduct
    {
        public DiscountProduct(Guid productId, decimal value)
        {
            ProductId = productId;
            Value = value;
        }

        public DiscountProduct()
        {
        }

        public Guid ProductId { get; set; }
        public decimal Value { get; set; }
    }
}

/*
 * Links a discount to one customer and counts how many times that customer has used it. TimesUsed
 * is stored as given, with no bounds check.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Discounts
{
    public class DiscountCustomer
    {
        public DiscountCustomer(Guid customerId, int timesUsed)
        {
            CustomerId = customerId;
            TimesUsed = timesUsed;
        }

        public DiscountCustomer()
        {
        }

        public Guid CustomerId { get; set; }
        public int TimesUsed { get; set; }
    }
}

/*
 * Names one outlet for a discount by outlet id only. The parameterless constructor leaves that id
 * as Guid.Empty.
 */
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Discounts
{
    public class DiscountOutlet
    {
        public DiscountOutlet(Guid outletId)
        {
            OutletId = outletId;
        }

        public DiscountOutlet()
        {
        }

        public Guid OutletId { get; set; }
    }
}

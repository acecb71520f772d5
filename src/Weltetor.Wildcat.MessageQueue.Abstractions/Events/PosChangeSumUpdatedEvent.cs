/*
 * Announces a new change sum for one point of sale in an outlet, holding its id, name and Money
 * amount, as a version 1.0 event.
 */
using System;
using System.Collections.Generic;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events
{
    public class PosChangeSumUpdatedEvent : BaseEvent
    {
        /// <summary>
        /// Leaves every property at its default value until it is assigned.
        /// </summary>
        public PosChangeSumUpdatedEvent()
        {
        }

        public PosChangeSumUpdatedEvent(Guid outletId, Guid posId, string name, Money amount)
        {
            OutletId = outletId;
            PosId = posId;
            Name = name;
            Amount = amount;
        }

        public Guid OutletId { get; set; }

        public Guid PosId { get; set; }

        public string Name { get; set; }

        public Money Amount { get; set; }

        public override Version GetDtoVersion()
        {
            return new Version(1, 0);
        }

        /// <summary>
        /// Empty list: the Money amount is not reported as a versioned sub-DTO.
        /// </summary>
        protected override IEnumerable<Version> GetSubVersions()
        {
            return new List<Version>();
        }
    }
}

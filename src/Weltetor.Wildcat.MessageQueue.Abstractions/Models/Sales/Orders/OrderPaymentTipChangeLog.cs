/*
 * Logs one tip change on a payment: the tip amount, the optional tenant user behind it and a
 * caller-supplied SourceModified.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Orders
{
    public class OrderPaymentTipChangeLog : IMessageQueueDto
    {
        public Version GetDtoVersion() => new Version(1, 5);

        #region constructors

        /// <summary>
        /// Nothing is derived here. SourceModified is stored as passed, so ordering the log entries
        /// by time relies on the caller's value.
        /// </summary>
        public OrderPaymentTipChangeLog(
           Money amount,
           Guid? tenantUserId,
           DateTime sourceModified)
        {
            Amount = amount;
            TenantUserId = tenantUserId;
            SourceModified = sourceModified;
        }

        public OrderPaymentTipChangeLog()
        {

        }

        #endregion

        public Money Amount { get; set; }
        public Guid? TenantUserId { get; set; }
        public DateTime SourceModified { get; set; }
    }
}

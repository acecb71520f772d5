/*
 * Holds the Mews-side details of a payment: the info type, resource id and name, customer id and
 * names, the order id and the ids of refund orders.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Orders
{
    public class OrderPaymentMewsInfo : IMessageQueueDto
    {
        public Version GetDtoVersion() => new Version(1, 6);

        #region constructors

        public OrderPaymentMewsInfo(
            MewsInfoTypes type,
            string resourceId,
            string resourceName,
            string mewsCustomerId,
            string mewsCustomerFirstName,
            string mewsCustomerLastName,
            string mewsOrderId,
            List<string> mewsRefundOrderIds,
            DateTime sourceModified)
        {
            Type = type;
            ResourceId = resourceId;
            ResourceName = resourceName;
            MewsCustomerId = mewsCustomerId;
            MewsCustomerFirstName = mewsCustomerFirstName;
            MewsCustomerLastName = mewsCustomerLastName;
            MewsOrderId = mewsOrderId;
            // A null argument is replaced by an empty list, so MewsRefundOrderIds is non-null
            // after either constructor. Only a later assignment through the setter can make it
            // null again.
            MewsRefundOrderIds = mewsRefundOrderIds ?? new List<string>();
            SourceModified = sourceModified;
        }

        public OrderPaymentMewsInfo()
        {
            // Starts empty, so a payload without refund order ids still yields an empty list
            // rather than null.
            MewsRefundOrderIds = new List<string>();
        }

        #endregion

        public MewsInfoTypes Type { get; set; }
        public string ResourceId { get; set; }
        public string ResourceName { get; set; }
        public string MewsCustomerId { get; set; }
        public string MewsCustomerFirstName { get; set; }
        public string MewsCustomerLastName { get; set; }
        public string MewsOrderId { get; set; }
        public List<string> MewsRefundOrderIds { get; set; }
        public DateTime SourceModified { get; set; }

    }
}

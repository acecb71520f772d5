/*
 * Carries an incremental sales record for one outlet as a message-queue payload, linking optional
 * checkout, check, order and collection-ticket ids and ticket numbers to a list of
 * IncrementalTicket entries. Newtonsoft builds it through the marked constructor, which is the
 * only one the class has. That constructor copies each argument and then derives SourceModified
 * from Created and Modified.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Incrementals
{
    public class Incremental : IMessageQueueDto
    {
        #region constructors

        /// <summary>
        /// Every instance gets SourceModified computed here, including each deserialized one.
        /// SourceModified is not a constructor parameter, so a value for it in the JSON is applied
        /// afterwards through the setter.
        /// </summary>
        [JsonConstructor]
        public Incremental(Guid id, DateTime created, DateTime modified, Guid outletId, Guid? checkoutId, Guid? checkId, Guid? orderId, Guid? collectionTicketId, long? ticketNumber, long? serialNumber, long? referenceNumber, long? refundSerialNumber, bool isPredicted, List<IncrementalTicket> tickets)
        {
            Id = id;
            Created = created;
            Modified = modified;
            OutletId = outletId;
            CheckoutId = checkoutId;
            CheckId = checkId;
            OrderId = orderId;
            CollectionTicketId = collectionTicketId;
            TicketNumber = ticketNumber;
            SerialNumber = serialNumber;
            ReferenceNumber = referenceNumber;
            RefundSerialNumber = refundSerialNumber;
            IsPredicted = isPredicted;
            Tickets = tickets;

            // Computed once, so changing Created or Modified later through their setters does not
            // update SourceModified.
            SourceModified = Created.MaxCoalesceUtcNow(Modified);
        }

        #endregion

        public Guid Id { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public Guid OutletId { get; set; }
        public Guid? CheckoutId { get; set; }
        public Guid? CheckId { get; set; }
        public Guid? OrderId { get; set; }
        public Guid? CollectionTicketId { get; set; }
        public long? TicketNumber { get; set; }
        public long? SerialNumber { get; set; }
        public long? ReferenceNumber { get; set; }
        public long? RefundSerialNumber { get; set; }
        public bool IsPredicted { get; set; }
        public List<IncrementalTicket> Tickets { get; set; }
        public DateTime SourceModified { get; set; }
        public Version GetDtoVersion() => new Version(1, 0);
    }
}

/*
 * Message-queue payload for a voucher basis of an outlet. It holds counts and Money sums of
 * receipt copies, grand totals, a summation, a status, and lists of clients and integrations. The
 * full constructor fills every property except VoucherBasisParts and then derives SourceModified
 * from Created and Modified. The parameterless constructor leaves everything at defaults, so
 * whoever fills the object must set every value, SourceModified included. GetDtoVersion reports
 * the payload version fixed for this type.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.VoucherBases
{
    public class VoucherBasis : IMessageQueueDto
    {
        public VoucherBasis(
            Guid id,
            DateTime created,
            DateTime modified,
            Guid outletId,
            long voucherNumber,
            int numberOfOpenChecks,
            int numberOfOrderReceiptCopies,
            Money orderReceiptCopiesSum,
            int numberOfCheckReceiptCopies,
            Money checkReceiptCopiesSum,
            int numberOfCheckoutReceiptCopies,
            Money checkoutReceiptCopiesSum,
            VoucherBasisSummation sum,
            VoucherBasisStatuses status,
            DateTime? publishedDate,
            Money grandTotalCheckGrossAmount,
            Money grandTotalCheckRefundAmount,
            Money grandTotalCheckoutGrossAmount,
            Money grandTotalCheckoutRefundAmount,
            List<VoucherBasisClient> clients,
            List<VoucherBasisIntegration> integrations)
        {
            Id = id;
            Created = created;
            Modified = modified;
            OutletId = outletId;
            VoucherNumber = voucherNumber;
            NumberOfOpenChecks = numberOfOpenChecks;
            NumberOfOrderReceiptCopies = numberOfOrderReceiptCopies;
            OrderReceiptCopiesSum = orderReceiptCopiesSum;
            NumberOfCheckReceiptCopies = numberOfCheckReceiptCopies;
            CheckReceiptCopiesSum = checkReceiptCopiesSum;
            NumberOfCheckoutReceiptCopies = numberOfCheckoutReceiptCopies;
            CheckoutReceiptCopiesSum = checkoutReceiptCopiesSum;
            Sum = sum;
            Status = status;
            PublishedDate = publishedDate;
            GrandTotalCheckGrossAmount = grandTotalCheckGrossAmount;
            GrandTotalCheckRefundAmount = grandTotalCheckRefundAmount;
            GrandTotalCheckoutGrossAmount = grandTotalCheckoutGrossAmount;
            GrandTotalCheckoutRefundAmount = grandTotalCheckoutRefundAmount;
            // The lists keep the same references the caller passed. Later changes to those lists
            // show through this object, and a null argument stays null.
            Clients = clients;
            Integrations = integrations;
            // Computed once, from Created and Modified, through MaxCoalesceUtcNow. Setting Created
            // or Modified afterwards does not update it, so reassign SourceModified whenever
            // either one changes.
            SourceModified = Created.MaxCoalesceUtcNow(Modified);
        }

        public VoucherBasis() { }

        public Guid Id { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public Guid OutletId { get; set; }

        public long VoucherNumber { get; set; }

        public int NumberOfOpenChecks { get; set; }

        public int NumberOfOrderReceiptCopies { get; set; }

        public Money OrderReceiptCopiesSum { get; set; }

        public int NumberOfCheckReceiptCopies { get; set; }

        public Money CheckReceiptCopiesSum { get; set; }

        public int NumberOfCheckoutReceiptCopies { get; set; }

        public Money CheckoutReceiptCopiesSum { get; set; }

        public VoucherBasisSummation Sum { get; set; }

        public VoucherBasisStatuses Status { get; set; }

        public DateTime? PublishedDate { get; set; }

        public Money GrandTotalCheckGrossAmount { get; set; }

        public Money GrandTotalCheckRefundAmount { get; set; }

        public Money GrandTotalCheckoutGrossAmount { get; set; }

        public Money GrandTotalCheckoutRefundAmount { get; set; }

        public List<VoucherBasisClient> Clients { get; set; }

        public List<VoucherBasisIntegration> Integrations { get; set; }

        /// <summary>
        /// Not a constructor parameter, so it stays null after the full constructor until it is
        /// set. Each entry is itself an IMessageQueueDto with its own version.
        /// </summary>
        public List<VoucherBasisPart> VoucherBasisParts { get; set; }

        public DateTime SourceModified { get; set; }

        /// <summary>
        /// Returns a new Version instance on each call, always 1.3 here, so compare by value and
        /// not by reference.
        /// </summary>
        public Version GetDtoVersion() => new Version("1.3");
    }
}

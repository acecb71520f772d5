/*
 * One payment line within a VoucherBasisPart: the PaymentMethod used, the paid Amount and a
 * separate TipAmount, optionally tied to a client and a tenant user.
 */
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.VoucherBases
{
    public class VoucherBasisPartPaymentMethod
    {
        public VoucherBasisPartPaymentMethod(
            Guid id,
            DateTime created,
            DateTime modified,
            PaymentMethod method,
            Money amount,
            Money tipAmount,
            Guid? clientId,
            Guid? tenantUserId)
        {
            Id = id;
            Created = created;
            Modified = modified;
            Method = method;
            Amount = amount;
            // TipAmount is kept apart from Amount and nothing here adds one to the other, so any
            // total that should include tips must add TipAmount itself.
            TipAmount = tipAmount;
            ClientId = clientId;
            TenantUserId = tenantUserId;
        }

        public VoucherBasisPartPaymentMethod() { }

        public Guid Id { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public PaymentMethod Method { get; set; }

        public Money Amount { get; set; }

        public Money TipAmount { get; set; }

        public Guid? ClientId { get; set; }

        public Guid? TenantUserId { get; set; }
    }
}

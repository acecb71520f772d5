/*
 * Records the TryResultTypes outcome for one integration within a VoucherBasis, along with the
 * usual Id and timestamps. It is a plain holder with no derived values.
 */
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.VoucherBases
{
    public class VoucherBasisIntegration
    {
        public VoucherBasisIntegration(
            Guid id,
            DateTime created,
            DateTime modified,
            Guid integrationId,
            TryResultTypes result)
        {
            Id = id;
            Created = created;
            Modified = modified;
            // IntegrationId and Id are separate values: Id identifies this entry, and
            // IntegrationId identifies the integration it refers to.
            IntegrationId = integrationId;
            Result = result;
        }

        public VoucherBasisIntegration() { }

        public Guid Id { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public Guid IntegrationId { get; set; }

        public TryResultTypes Result { get; set; }
    }
}

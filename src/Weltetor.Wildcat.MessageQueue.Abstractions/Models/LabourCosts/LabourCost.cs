/*
 * Carries one labour cost entry as a message-queue payload: an outlet, a From to To period, a cost
 * amount and type, an optional tenant user, an external id and a cost group. Unlike the other
 * payloads here, SourceModified is supplied by the caller rather than derived from other
 * timestamps, so it is whatever the sender passes. The constructor does not check that From
 * precedes To.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.LabourCosts
{
    public class LabourCost : IMessageQueueDto
    {
        public LabourCost(Guid id,
                          Guid outletId,
                          DateTime from,
                          DateTime to,
                          Money cost,
                          LabourCostTypes labourCostType,
                          Guid? tenantUserId,
                          string externalId,
                          CostGroup costGroup,
                          DateTime sourceModified)
        {
            Id = id;
            OutletId = outletId;
            From = from;
            To = to;
            Cost = cost;
            LabourCostType = labourCostType;
            TenantUserId = tenantUserId;
            ExternalId = externalId;
            CostGroup = costGroup;
            SourceModified = sourceModified;
        }

        public LabourCost()
        {
            // MassTransit needs empty constructor to set the parameters
        }

        public Guid Id { get; set; }
        public Guid OutletId { get; set; }
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        public Money Cost { get; set; }
        public LabourCostTypes LabourCostType { get; set; }
        public Guid? TenantUserId { get; set; }
        public string ExternalId { get; set; }
        public CostGroup CostGroup { get; set; }
        public DateTime SourceModified { get; set; }
        public Version GetDtoVersion()
        {
            // Version 1.1 regardless of content; Build and Revision are -1.
            return new Version(1, 1);
        }
    }
}

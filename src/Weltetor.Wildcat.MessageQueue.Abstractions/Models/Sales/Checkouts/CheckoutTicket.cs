/*
 * Snapshot linking a checkout to a ticket by TicketId, with the ticket's status and an optional
 * preparation time; it reports DTO version 1.0.
 */
using System;
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Newtonsoft.Json;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Checkouts;

public class CheckoutTicket : IMessageQueueDto
{
    [JsonConstructor]
    public CheckoutTicket(Guid id, DateTime created, DateTime modified, Guid ticketId, TicketStatuses status, TimeSpan? preparationTime)
    {
        Id = id;
        Created = created;
        Modified = modified;
        TicketId = ticketId;
        Status = status;
        PreparationTime = preparationTime;
    }
    public Guid Id { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public Guid TicketId { get; set; }
    public TicketStatuses Status { get; set; }
    /// <summary>
    /// A nullable TimeSpan, so null means no value was supplied, which is distinct from a zero
    /// duration.
    /// </summary>
    public TimeSpan? PreparationTime { get; set; }

    public Version GetDtoVersion()
    {
        return new Version(1, 0);
    }
}

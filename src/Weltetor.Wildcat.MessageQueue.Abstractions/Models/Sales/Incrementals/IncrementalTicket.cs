/*
 * Describes one ticket entry of an Incremental as a queue DTO with its own version. The full
 * constructor derives SourceModified from Created and Modified.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Incrementals
{
    public class IncrementalTicket : IMessageQueueDto
    {
        #region constructors
        public IncrementalTicket(
            Guid id,
            DateTime created,
            DateTime modified,
            Guid ticketId)
        {
            Id = id;
            Created = created;
            Modified = modified;
            TicketId = ticketId;

            SourceModified = Created.MaxCoalesceUtcNow(Modified);
        }

        /// <summary>
        /// Leaves SourceModified at default(DateTime). Newtonsoft prefers this public parameterless
        /// constructor, so deserialized tickets take SourceModified from the payload rather than
        /// recomputing it.
        /// </summary>
        public IncrementalTicket()
        {

        }
        #endregion

        public Guid Id { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public Guid TicketId { get; set; }
        public DateTime SourceModified { get; set; }
        public Version GetDtoVersion() => new Version(1, 0);
    }
}

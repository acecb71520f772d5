/*
 * Extends the message box with a read of pending envelopes and their conversion into outbox
 * records.
 */
using System.Collections.Generic;
using Weltetor.Wildcat.Domain.Abstractions;

namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public interface IMessageBoxOutBox : IMessageBox
    {
        IReadOnlyCollection<IEnvelope> GetPendingMessages(bool empty);

        IReadOnlyCollection<IOutbox> ConvertToOutboxes();
    }
}

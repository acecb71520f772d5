/*
 * Declares a message box. PostMessage returns an envelope for a topic, an event type and a batch
 * of DTOs, and Send is a separate asynchronous step that reports a bool.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Weltetor.Wildcat.Domain.Abstractions;

namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public interface IMessageBox
    {
        /// <summary>
        /// Culture and original time are optional and default to null.
        /// </summary>
        IEnvelope PostMessage(
            string topic,
            EventTypes eventType,
            IReadOnlyCollection<IMessageQueueDto> data,
            CultureInfo? cultureInfo = default,
            DateTime? originalTime = default);

        Task<bool> Send(CancellationToken cancellationToken);
    }
}

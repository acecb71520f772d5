/*
 * Enumerates event kinds whose values stay unique despite out-of-order declaration: -1 for Unknown
 * and 0 through 27 otherwise.
 */
namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public enum EventTypes
    {
        Unknown = -1,
        Created,
        Updated,
        Deleted,
        UnDeleted,
        Refunded,
        Metadata,
        RefundRequested = 26,
        ItemAdded = 22,
        ItemUpdated,
        ItemDeleted,
        /// <summary>
        /// Resets numbering to 6, so Paid through SetTip take 7 to 21 and fill the gap below
        /// ItemAdded.
        /// </summary>
        CashBoxOpen = 6,
        Paid,
        PaymentUpdated,
        ReceiptCopy,
        ChangeSumUpdated,
        Published,
        InitialCreated,
        InitialDeleted,
        InitialRefunded,
        OpenChecksUpdated,
        VoucherBasisIntegration,
        IntegrationLogRetry,
        Print,
        Anonymized,
        Sync,
        SetTip,
        OrderPublished = 25,
        IncrementalUnpredict = 27
    }
}

/*
 * Kinds of webhook event, each with a fixed numeric value; zero is Unknown.
 */
namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events.WebHooks
{
    public enum WebhookUrlTypes
    {
        Unknown = 0,
        OrderCreated = 1,
        OrderedRefunded = 2,
        ProductCreated = 3,
        ProductDeleted = 4,
        ProductUpdated = 5,
        VoucherBasisPublished = 6
    }
}

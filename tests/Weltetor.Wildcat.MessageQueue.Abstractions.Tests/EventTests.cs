/*
 * Tests event types from the message-queue abstractions. GetHighestVersion should report the
 * highest version found on an event and the DTOs it carries. Gift card and wallet refund events
 * should count as successful only when a refund transaction id is given. A web hook event should
 * keep its object as JSON alongside an API version.
 */
using Newtonsoft.Json.Linq;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Weltetor.Wildcat.MessageQueue.Abstractions.Events;
using Weltetor.Wildcat.MessageQueue.Abstractions.Events.GiftCards;
using Weltetor.Wildcat.MessageQueue.Abstractions.Events.Sales.Orders;
using Weltetor.Wildcat.MessageQueue.Abstractions.Events.Wallets;
using Weltetor.Wildcat.MessageQueue.Abstractions.Events.WebHooks;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Checks;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Orders;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Tests
{
    public class EventTests
    {
        [Fact]
        public void GetHighestVersion_is_the_highest_of_the_event_and_its_parts()
        {
            // The check serves only as the part carried by CheckPaidEvent, so most arguments are
            // null, the ids are fresh and the item, payment and metadata lists are empty.
            var check = new Check(Guid.NewGuid(), Guid.NewGuid(), DateTime.UtcNow, DateTime.UtcNow, default, "pos",
                null!, null!, null!, null!, null!, null!, null!, null!, null, null!, null!, null!, null!, Guid.NewGuid(), null,
                Guid.NewGuid(), null, null, false, null, null!, new List<CheckItem>(), new List<CheckPayment>(), new List<CheckMetaData>(), null);

            // 1.9 is also the version MessageDtoTests expects of an Order, so here the carried
            // order supplies the highest version.
            Assert.Equal(new Version(1, 9), new OrderRefundRequestedEvent(new Order(), Guid.NewGuid()).GetHighestVersion());
            // Likewise 1.2 matches the version MessageDtoTests expects of a Check.
            Assert.Equal(new Version(1, 2), new CheckPaidEvent(Guid.NewGuid(), check).GetHighestVersion());
            Assert.Equal(new Version(1, 1), new WalletRefundedEvent(null!, null, "pay-1", "", null).GetHighestVersion());
        }

        [Fact]
        public void Refund_events_are_successful_only_with_a_refund_transaction()
        {
            // The fourth argument is the refund transaction id. A non-empty one makes the event
            // successful, while an empty string or, in the wallet case below, null does not.
            Assert.True(new GiftCardRefundedEvent(null!, null, "pay-1", "refund-1", null).IsSuccessful);
            Assert.False(new GiftCardRefundedEvent(null!, null, "pay-1", "", null).IsSuccessful);
            Assert.True(new WalletRefundedEvent(null!, null, "pay-1", "refund-1", null).IsSuccessful);
            Assert.False(new WalletRefundedEvent(null!, null, "pay-1", null!, null).IsSuccessful);
        }

        [Fact]
        public void WebHookEvent_carries_its_object_as_json_and_its_api_version()
        {
            var tenantId = Guid.NewGuid();

            // The cast to object selects the constructor overload that takes any object. The Money
            // of 9.5 is then expected in JsonData under an Amount property.
            var hook = new WebHookEvent(null, tenantId, WebhookUrlTypes.OrderCreated, (object)new Money(9.5m), new Version(2, 1));
            // A null object must leave JsonData empty.
            var empty = new WebHookEvent(null, tenantId, WebhookUrlTypes.OrderCreated, (object)null!, new Version(2, 1));

            Assert.Equal(9.5m, hook.JsonData.Value<decimal>("Amount"));
            Assert.Equal(new Version(2, 1), hook.GetDtoVersion());
            Assert.Empty(empty.JsonData);
        }
    }
}

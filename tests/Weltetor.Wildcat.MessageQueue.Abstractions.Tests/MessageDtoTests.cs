/*
 * Tests message-queue DTOs, partly by round-tripping them through Newtonsoft JSON. Orders and
 * checks should keep their ids, amounts, lists and DTO versions. SourceModified should be the
 * latest of the times a DTO is built from, or now when none is set. Metadata JSON should read into
 * the caller's type, and order payment refund flags should follow the payment status.
 */
using Newtonsoft.Json;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Models.Sales.Checks;
using Weltetor.Wildcat.Domain.Abstractions.Models.Sales.Checkouts;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Accounts;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.ProductGroups;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Checkouts;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Checks;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Orders;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Tests
{
    public class MessageDtoTests
    {
        /// <summary>
        /// One class implements both metadata interfaces, so the same JSON can be read through both
        /// a check's and a checkout's GetMetaData.
        /// </summary>
        public class TableMetaData : ICheckMetaData, ICheckoutMetaData
        {
            public string Table { get; set; } = "";
        }

        /// <summary>
        /// Serializes and then deserializes with default Newtonsoft settings, so a DTO passes only
        /// if its data survives plain JSON. The null-forgiving operator is needed because
        /// DeserializeObject is declared nullable.
        /// </summary>
        private static T RoundTrip<T>(T value) => JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value))!;

        [Fact]
        public void Order_travels_as_json()
        {
            // One item and one payment, each 12.50, show whether nested lists and the Money and
            // Quantity values survive.
            var order = new Order
            {
                Id = Guid.NewGuid(),
                TotalAmount = new Money(12.50m),
                Items = new List<OrderItem> { new() { Id = Guid.NewGuid(), Quantity = new Quantity(2), TotalPriceInclTax = new Money(12.50m) } },
                Payments = new List<OrderPayment> { new() { Id = Guid.NewGuid(), Amount = new Money(12.50m) } },
            };

            var read = RoundTrip(order);

            Assert.Equal(order.Id, read.Id);
            Assert.Equal(12.50m, read.TotalAmount.Amount);
            Assert.Equal(order.Items[0].Id, Assert.Single(read.Items).Id);
            Assert.Equal(2m, read.Items[0].Quantity.Value);
            Assert.Equal(order.Payments[0].Id, Assert.Single(read.Payments).Id);
            Assert.Equal(12.50m, read.Payments[0].Amount.Amount);
            // The DTO version, 1.9, is reported on the copy read back from JSON.
            Assert.Equal(new Version(1, 9), read.GetDtoVersion());
        }

        [Fact]
        public void Check_is_read_back_through_its_json_constructor()
        {
            var created = new DateTime(2026, 3, 1, 10, 0, 0, DateTimeKind.Utc);
            var metaData = new CheckMetaData(Guid.NewGuid(), Guid.NewGuid(), null, "{}");
            // The second Money, 22, is read back as TotalAmountPlusTip. The CurrencyCode SEK comes
            // back as Currency, true as IsClosed and the final 3 as GuestCount; unused arguments
            // are null.
            var check = new Check(Guid.NewGuid(), Guid.NewGuid(), created, created.AddMinutes(5), default, "pos",
                new Money(20m), new Money(22m), new Money(4m), new Money(20m), new Money(16m), null!, null!, new Money(0m),
                null, null!, null!, new CurrencyCode("SEK"), null!, Guid.NewGuid(), null, Guid.NewGuid(), null, null, true, 7,
                null!, new List<CheckItem>(), new List<CheckPayment>(), new List<CheckMetaData> { metaData }, 3);

            var read = RoundTrip(check);

            Assert.Equal(check.Id, read.Id);
            Assert.Equal(22m, read.TotalAmountPlusTip.Amount);
            Assert.Equal("SEK", read.Currency.Value);
            Assert.True(read.IsClosed);
            Assert.Equal(3, read.GuestCount);
            Assert.Equal(metaData.Id, Assert.Single(read.Metadata).Id);
            Assert.Equal(new Version(1, 2), read.GetDtoVersion());
        }

        [Fact]
        public void SourceModified_is_the_latest_time_the_dto_is_built_from()
        {
            var created = new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            // For the deleted account, the deletion time (created plus 2 days) is later than the
            // modified time (plus 1 day), so SourceModified is plus 2 days. With deletion null, it
            // falls back to plus 1 day.
            var deleted = new Account(Guid.NewGuid(), Guid.NewGuid(), created, created.AddDays(1), "Cash", "1910", "", created.AddDays(2));
            var kept = new Account(Guid.NewGuid(), Guid.NewGuid(), created, created.AddDays(1), "Cash", "1910", "", null);

            Assert.Equal(created.AddDays(2), deleted.SourceModified);
            Assert.Equal(created.AddDays(1), kept.SourceModified);

            // The product group follows the same rule. Its two trailing lists are empty collection
            // expressions.
            var deletedGroup = new ProductGroup(Guid.NewGuid(), created, created.AddDays(1), Guid.NewGuid(), "Drinks", default, created.AddDays(2),
                                                [], []);
            Assert.Equal(created.AddDays(2), deletedGroup.SourceModified);
        }

        [Fact]
        public void SourceModified_is_now_when_no_time_is_set()
        {
            var before = DateTime.UtcNow;

            // Both times are default, so SourceModified is expected to be the current UTC time,
            // bounded by readings taken before and after.
            var account = new Account(Guid.NewGuid(), Guid.NewGuid(), default, default, "Cash", "1910", "", null);

            Assert.InRange(account.SourceModified, before, DateTime.UtcNow);
        }

        [Fact]
        public void Metadata_is_read_into_the_callers_type()
        {
            // Each metadata object holds the serialized TableMetaData as a string. After the
            // metadata itself round-trips, GetMetaData<T> parses that string into the caller's
            // type.
            var json = JsonConvert.SerializeObject(new TableMetaData { Table = "12" });
            var checkMetaData = RoundTrip(new CheckMetaData(Guid.NewGuid(), Guid.NewGuid(), null, json));
            var checkoutMetaData = RoundTrip(new CheckoutMetaData(Guid.NewGuid(), DateTime.UtcNow, DateTime.UtcNow, Guid.NewGuid(), null, "table", json));

            Assert.Equal("12", checkMetaData.GetMetaData<TableMetaData>().Table);
            Assert.Equal("12", checkoutMetaData.GetMetaData<TableMetaData>().Table);
        }

        [Fact]
        public void OrderPayment_refund_flags_follow_its_status()
        {
            // Refunded sets only IsRefund and PartlyRefunded sets only IsPartlyRefunded. A payment
            // with the default status sets neither flag.
            var refunded = new OrderPayment { Status = OrderPaymentStatuses.Refunded };
            var partly = new OrderPayment { Status = OrderPaymentStatuses.PartlyRefunded };
            var paid = new OrderPayment();

            Assert.True(refunded.IsRefund);
            Assert.False(refunded.IsPartlyRefunded);
            Assert.True(partly.IsPartlyRefunded);
            Assert.False(partly.IsRefund);
            Assert.False(paid.IsRefund || paid.IsPartlyRefunded);
        }
    }
}

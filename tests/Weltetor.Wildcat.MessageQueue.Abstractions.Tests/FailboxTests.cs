/*
 * Tests Failbox as built from a TestEnvelope. It should copy each envelope field and keep the
 * envelope's JSON, so the DTOs read back. It should record an exception's message and type name,
 * plus the last error code with a try count. IncreaseTries should count a try and schedule the
 * next retry.
 */
using System.Globalization;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Weltetor.Wildcat.MessageQueue.Abstractions.Failboxes;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Orders;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Tests
{
    public class FailboxTests
    {
        [Fact]
        public void Failbox_keeps_the_envelope_and_gives_back_its_data()
        {
            var order = new Order { Id = Guid.NewGuid(), TotalAmount = new Money(5m) };
            // Every field gets a non-default value, so any field the Failbox did not copy would
            // show as a mismatch.
            var envelope = new TestEnvelope(order)
            {
                Type = EventTypes.RefundRequested, Version = new Version(1, 9), Topic = "orders", Partition = 3,
                Culture = new CultureInfo("sv-SE"), Tries = 2, XCorrelationId = Guid.NewGuid(), OutboxId = Guid.NewGuid(),
                TypeName = nameof(Order),
            };

            var failbox = new Failbox(envelope);

            Assert.Equal(envelope.Id, failbox.Id);
            Assert.Equal(EventTypes.RefundRequested, failbox.Type);
            Assert.Equal(new Version(1, 9), failbox.Version);
            Assert.Equal("orders", failbox.Topic);
            Assert.Equal(3, failbox.Partition);
            Assert.Equal("sv-SE", failbox.Culture.Name);
            Assert.Equal(2, failbox.Tries);
            Assert.Equal(envelope.ProducerId, failbox.ProducerId);
            Assert.Equal(envelope.XCorrelationId, failbox.XCorrelationId);
            Assert.Equal(envelope.OutboxId, failbox.OutboxId);
            // Equal JSON shows the failbox keeps the envelope's serialized DTO array as it was.
            // GetData then reads that single order back with its id and 5.00 amount.
            Assert.Equal(envelope.ToJson(), failbox.ToJson());
            var read = Assert.Single(failbox.GetData<Order>());
            Assert.Equal(order.Id, read.Id);
            Assert.Equal(5m, read.TotalAmount.Amount);
        }

        [Fact]
        public void Failbox_records_the_exception_and_the_error()
        {
            // An envelope with no DTOs is enough here, because only the error fields are checked.
            var failbox = new Failbox(new TestEnvelope());
            var errorCode = MessageQueueErrorCodes.InvalidEnvelopeData;

            failbox.SetException(new InvalidOperationException("broken"));
            // SetLastErrorCode also overwrites Tries, so the count goes from 0 to 4.
            failbox.SetLastErrorCode(errorCode, 4);

            Assert.Equal("broken", failbox.Exception.Message);
            // TypeName is expected to be the short type name, without the namespace.
            Assert.Equal(nameof(InvalidOperationException), failbox.Exception.TypeName);
            Assert.Equal(errorCode, failbox.LastErrorCode);
            Assert.Equal(4, failbox.Tries);
        }

        [Fact]
        public void IncreaseTries_retries_between_a_minute_and_an_hour_ahead()
        {
            var first = new Failbox(new TestEnvelope());
            // Starting at 150 tries puts this failbox at the far end of the schedule. After one
            // more try the delay is expected to be one hour, while a fresh failbox gets one
            // minute.
            var late = new Failbox(new TestEnvelope { Tries = 150 });
            var before = DateTime.UtcNow;

            first.IncreaseTries();
            late.IncreaseTries();

            Assert.Equal(1, first.Tries);
            Assert.Equal(151, late.Tries);
            // Each window runs from the time taken before the calls plus the delay to the current
            // time plus the delay. This way the check holds however long the calls take.
            Assert.InRange(first.NextRetryTime!.Value, before.AddMinutes(1), DateTime.UtcNow.AddMinutes(1));
            Assert.InRange(late.NextRetryTime!.Value, before.AddHours(1), DateTime.UtcNow.AddHours(1));
        }
    }
}

/*
 * Demonstrates the message-queue abstractions in three steps. A producer wraps an order in a
 * refund-requested event and prints its version and JSON. A consumer gets the same order inside an
 * in-memory Envelope, puts it in a failbox, records an exception and one try, and prints them. A
 * domain print job is then turned into a message print and back. Envelope, declared at the end,
 * implements IEnvelope over a JSON string.
 */
using System.Globalization;
using Newtonsoft.Json;
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Weltetor.Wildcat.MessageQueue.Abstractions;
using Weltetor.Wildcat.MessageQueue.Abstractions.Events.Sales.Orders;
using Weltetor.Wildcat.MessageQueue.Abstractions.Failboxes;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Sales.Orders;
using DomainPrint = Weltetor.Wildcat.Domain.Abstractions.ValueObjects.Printing.Print;
using MessagePrint = Weltetor.Wildcat.MessageQueue.Abstractions.Models.Printing.Print;

// The producing service: an order to refund, wrapped in its event.
var order = new Order
{
    Id = Guid.NewGuid(),
    TotalAmount = new Money(125.00m),
    Items = new List<OrderItem> { new() { Id = Guid.NewGuid(), Quantity = new Quantity(2), TotalPriceInclTax = new Money(125.00m) } },
    Payments = new List<OrderPayment> { new() { Id = Guid.NewGuid(), Amount = new Money(125.00m) } },
};
var refundRequested = new OrderRefundRequestedEvent(order, Guid.NewGuid());
Console.WriteLine($"Event version: {refundRequested.GetHighestVersion()}");
Console.WriteLine($"Event JSON: {JsonConvert.SerializeObject(refundRequested)}");

// The consuming service: handling the envelope fails, so it goes to the failbox.
var envelope = new Envelope(EventTypes.RefundRequested, order.GetDtoVersion(), "orders", JsonConvert.SerializeObject(new[] { order }));
// The envelope holds a one-element array, and Single() throws unless exactly one order comes back.
var failbox = new Failbox(envelope);
var failedOrder = failbox.GetData<Order>().Single();
failbox.SetException(new InvalidOperationException("Payment provider did not answer"));
failbox.IncreaseTries();
Console.WriteLine($"Failed order: {failedOrder.Id}, {failbox.Exception.TypeName}: {failbox.Exception.Message}");
Console.WriteLine($"Tries: {failbox.Tries}, next retry: {failbox.NextRetryTime:O}");

// A print job, sent as a message and turned back into a print.
var print = new DomainPrint(Guid.NewGuid());
// Text returns the item it appended, so SetIsEndOfLine marks that text output, not the whole
// print.
print.Text("Refund 125.00").SetIsEndOfLine(true);
print.NewLine();
print.Separator();
// The domain print now holds Text, NewLine and Separator, in call order.
var printed = new MessagePrint(print, DateTime.UtcNow).ToPrint();
Console.WriteLine($"Print outputs: {string.Join(", ", printed.Output.Select(o => o.OutputType))}");

// The envelope that a message-queue implementation hands to a consumer.
class Envelope : IEnvelope
{
    /// <summary>
    /// Payload as received: GetData parses it on every call and ToJson returns it unchanged.
    /// </summary>
    private readonly string _json;

    public Envelope(EventTypes type, Version version, string topic, string json)
    {
        Type = type;
        Version = version;
        Topic = topic;
        _json = json;
    }

    /// <summary>
    /// Id, ProducerId and OriginalTime are fixed when the envelope is created.
    /// </summary>
    public Guid Id { get; } = Guid.NewGuid();
    public EventTypes Type { get; }
    public Version Version { get; }
    public CultureInfo Culture { get; } = CultureInfo.InvariantCulture;
    public string Topic { get; }
    public int Partition { get; }
    public int Tries { get; private set; }
    public Guid? LastErrorCode { get; private set; }
    public Guid ProducerId { get; } = Guid.NewGuid();
    public Guid? XCorrelationId { get; }
    /// <summary>
    /// Starts as a callback that does nothing, so invoking it before a consumer sets one does not
    /// fail on null.
    /// </summary>
    public Action<IEnvelope, bool> SendCallback { get; set; } = (_, _) => { };
    public Guid? OutboxId { get; set; }
    /// <summary>
    /// Fixed text, whichever type GetData is later asked for.
    /// </summary>
    public string TypeName { get; } = nameof(Order);
    public DateTime OriginalTime { get; } = DateTime.UtcNow;

    /// <summary>
    /// Each call deserializes anew and returns fresh objects; the JSON must be an array to map to a
    /// collection.
    /// </summary>
    public IReadOnlyCollection<T> GetData<T>() where T : IMessageQueueDto
        => JsonConvert.DeserializeObject<IReadOnlyCollection<T>>(_json)!;

    public string ToJson() => _json;

    /// <summary>
    /// Stores both values as given; nothing here increments Tries.
    /// </summary>
    public void SetLastErrorCode(Guid lastErrorCode, int tries)
    {
        LastErrorCode = lastErrorCode;
        Tries = tries;
    }
}

/*
 * Implements IEnvelope for the tests by serializing the given DTOs to JSON once, at construction.
 * GetData reads that JSON back into the requested DTO type, and ToJson returns it unchanged. The
 * remaining properties are settable and start with defaults.
 */
using System.Globalization;
using Newtonsoft.Json;
using Weltetor.Wildcat.Domain.Abstractions;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Tests
{
    // The part that a message-queue implementation plays: an envelope that carries DTOs as JSON.
    public class TestEnvelope : IEnvelope
    {
        /// <summary>
        /// Set only in the constructor, so GetData and ToJson always work from the same JSON.
        /// </summary>
        private readonly string _json;

        /// <summary>
        /// With no arguments, params gives an empty array, so the JSON is an empty array and
        /// GetData returns an empty collection.
        /// </summary>
        public TestEnvelope(params IMessageQueueDto[] data)
        {
            _json = JsonConvert.SerializeObject(data);
        }

        public Guid Id { get; set; } = Guid.NewGuid();
        public EventTypes Type { get; set; }
        public Version Version { get; set; } = new(1, 0);
        public CultureInfo Culture { get; set; } = CultureInfo.InvariantCulture;
        public string Topic { get; set; } = "topic";
        public int Partition { get; set; }
        public int Tries { get; set; }
        public Guid? LastErrorCode { get; set; }
        public Guid ProducerId { get; set; } = Guid.NewGuid();
        public Guid? XCorrelationId { get; set; }
        /// <summary>
        /// Defaults to a callback that does nothing.
        /// </summary>
        public Action<IEnvelope, bool> SendCallback { get; set; } = (_, _) => { };
        public Guid? OutboxId { get; set; }
        public string TypeName { get; set; } = "";
        public DateTime OriginalTime { get; set; } = DateTime.UtcNow;

        public IReadOnlyCollection<T> GetData<T>() where T : IMessageQueueDto
            => JsonConvert.DeserializeObject<IReadOnlyCollection<T>>(_json)!;

        public string ToJson() => _json;

        /// <summary>
        /// Sets both the error code and the try count in one call, replacing any earlier try count.
        /// </summary>
        public void SetLastErrorCode(Guid lastErrorCode, int tries)
        {
            LastErrorCode = lastErrorCode;
            Tries = tries;
        }
    }
}

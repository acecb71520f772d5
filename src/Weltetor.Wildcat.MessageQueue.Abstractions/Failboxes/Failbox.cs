/*
 * Holds a queue envelope that failed. The constructor copies the envelope's fields and its JSON
 * text, then the entity tracks tries, the last error code, the last exception and when the next
 * retry is due. Version and Culture live in private strings and are parsed again on each read.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Models;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Failboxes
{
    public class Failbox : Entity, IEnvelope
    {
        /// <summary>
        /// The envelope's JSON as captured at construction. ToJson returns it unchanged, and
        /// GetData parses it back into a collection of DTOs.
        /// </summary>
        private string _rawJson;

        private string _cultureName;
        private string _version;

        public Failbox(IEnvelope envelope)
        {
            Id = envelope.Id;
            Type = envelope.Type;
            Version = envelope.Version;
            Topic = envelope.Topic;
            Partition = envelope.Partition;
            Tries = envelope.Tries;
            LastErrorCode = envelope.LastErrorCode;
            ProducerId = envelope.ProducerId;
            XCorrelationId = envelope.XCorrelationId;
            OutboxId = envelope.OutboxId;
            TypeName = envelope.TypeName;
            OriginalTime = envelope.OriginalTime;
            // A fresh failbox has no retry time until IncreaseTries runs.
            NextRetryTime = null;

            _cultureName = envelope.Culture.Name;
            _rawJson = envelope.ToJson();
        }
        private Failbox()
        {
        }


        public EventTypes Type { get; private set; }

        /// <summary>
        /// Each read builds a new Version from the stored string. A Version set here comes back
        /// equal, but not as the same instance.
        /// </summary>
        public Version Version { get => new(_version); private set => _version = value.ToString(); }

        public string Topic { get; private set; }

        public CultureInfo Culture { get => new(_cultureName); private set => _cultureName = value.Name; }

        public int Partition { get; private set; }

        public int Tries { get; private set; }

        public Guid? LastErrorCode { get; private set; }

        public Guid ProducerId { get; private set; }

        public Guid? XCorrelationId { get; private set; }

        public Guid? OutboxId { get; set; }

        public string TypeName { get; private set; }

        public DateTime OriginalTime { get; private set; }

        public Action<IEnvelope, bool> SendCallback { get; set; }
        public DateTime? NextRetryTime { get; private set; }
        public ExceptionObject Exception { get; private set; }

        public IReadOnlyCollection<T> GetData<T>()
            where T : IMessageQueueDto
        {
            return JsonConvert.DeserializeObject<IReadOnlyCollection<T>>(_rawJson);
        }

        public void SetException(Exception ex)
        {
            Exception = new ExceptionObject(ex.Message, ex.Source, ex.StackTrace, ex.GetType().Name);
        }

        public void IncreaseTries()
        {
            Tries++;

            // The lower bound of 13 sets the smallest wait: tries 1 to 13 all give 13*14/3, which
            // is 60 seconds after integer division.
            int clampedTries = Math.Clamp(Tries, 13, 200);
            // Integer division runs before the one-hour cap. For example, 50 tries give 50*51/3 =
            // 850 seconds and 103 give 3570; from 104 tries on (3640), the cap holds the wait at
            // 3600.
            double delaySeconds = Math.Clamp((clampedTries * (clampedTries + 1)) / 3, 1, (60 * 60));
            NextRetryTime = DateTime.UtcNow.AddSeconds(delaySeconds);
        }
        /// <summary>
        /// Overwrites Tries directly and leaves NextRetryTime as it was.
        /// </summary>
        public void SetLastErrorCode(Guid lastErrorCode, int tries)
        {
            LastErrorCode = lastErrorCode;
            Tries = tries;
        }

        public string ToJson() => _rawJson;

    }
}

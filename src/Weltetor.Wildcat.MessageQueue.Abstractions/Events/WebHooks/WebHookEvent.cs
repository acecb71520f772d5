/*
 * Carries a webhook notification for a tenant, and optionally an outlet, through the message
 * queue, with its kind and a JSON payload; the object-taking constructor converts the payload and
 * chains to the JObject one.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Events.WebHooks
{
    public class WebHookEvent : BaseEvent
    {
        public WebHookEvent() { }

        public WebHookEvent(
            Guid? outletId,
            Guid tenantId,
            WebhookUrlTypes type,
            Object jsonData,
            Version apiVersion)
            : this(outletId, tenantId, type, jsonData == null ? new JObject() : JObject.FromObject(jsonData), apiVersion)
        { }

        public WebHookEvent(
            Guid? outletId,
            Guid tenantId,
            WebhookUrlTypes type,
            JObject jsonData,
            Version apiVersion)
        {
            OutletId = outletId;
            TenantId = tenantId;
            Type = type;
            JsonData = jsonData;
            ApiVersion = apiVersion;
        }

        public Guid? OutletId { get; set; }

        public Guid TenantId { get; set; }

        public WebhookUrlTypes Type { get; set; }

        public JObject JsonData { get; set; }

        /// <summary>
        /// Excluded from JSON, so an instance built with the parameterless constructor has no
        /// ApiVersion and GetDtoVersion returns null.
        /// </summary>
        [JsonIgnore]
        private Version ApiVersion { get; }

        public override Version GetDtoVersion()
            => ApiVersion;

        protected override IEnumerable<Version> GetSubVersions()
            => new List<Version>();
    }
}

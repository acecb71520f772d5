/*
 * Holds tokens, optional service and outlet ids, and two revenue-sync choices for a Mews
 * integration. It is filled either through the full constructor or property by property during
 * JSON conversion.
 */
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Integrations.Settings
{
    public class MewsSettings
    {
        public MewsSettings(string clientToken, string accessToken, Guid? serviceId, Guid? mewsOutletId, MewsSyncRevenueTypes intendedSyncRevenueType, MewsSyncRevenueTypes syncRevenueType)
        {
            ClientToken = clientToken;
            AccessToken = accessToken;
            ServiceId = serviceId;
            MewsOutletId = mewsOutletId;
            IntendedSyncRevenueType = intendedSyncRevenueType;
            SyncRevenueType = syncRevenueType;
        }

        public MewsSettings()
        {
            // Needed when converting from JSON
        }

        public string ClientToken { get; set; }
        public string AccessToken { get; set; }
        public Guid? ServiceId { get; set; }
        public Guid? MewsOutletId { get; set; }
        /// <summary>
        /// The intended and current sync types are stored separately and may differ; nothing here
        /// keeps them equal.
        /// </summary>
        public MewsSyncRevenueTypes IntendedSyncRevenueType { get; set; }
        public MewsSyncRevenueTypes SyncRevenueType { get; set; }
    }
}

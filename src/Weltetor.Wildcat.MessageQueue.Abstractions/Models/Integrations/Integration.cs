/*
 * Carries one integration configuration as a message-queue payload: identity, tenant and optional
 * outlet scope, mode, type, category, an active flag, and one slot for each provider's settings or
 * values. The full constructor takes every provider slot at once and stores each reference as
 * given. Nothing here ties the filled slots to Type, so any slot may be null and more than one may
 * be set. SourceModified is derived from Created and Modified after the other assignments. The
 * parameterless constructor leaves all properties, SourceModified included, at their defaults
 * until a deserializer fills them.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Integrations.Settings;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Integrations.Settings.Personalkollen;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Integrations.Values.Fortnox;
using Weltetor.Wildcat.MessageQueue.Abstractions.Models.Integrations.Values.Mews;
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Integrations
{
    public class Integration : IMessageQueueDto
    {
        public Integration(Guid id,
                           DateTime created,
                           DateTime modified,
                           Guid tenantId,
                           Guid? outletId,
                           IntegrationModes mode,
                           IntegrationTypes type,
                           string name,
                           IntegrationCategories category,
                           bool isActive,
                           FortnoxSettings fortnoxSettings,
                           FortnoxValues fortnoxValues,
                           MewsSettings mewsSettings,
                           MewsValues mewsValues,
                           PersonalkollenSettings personalkollenSettings,
                           Retain24Settings retain24Settings,
                           MpsGiftCardSettings mpsGiftCardSettings,
                           AdyenSettlmentReportSettings adyenSettlmentReportSettings)
        {
            Id = id;
            Created = created;
            Modified = modified;
            TenantId = tenantId;
            OutletId = outletId;
            Mode = mode;
            Type = type;
            Name = name;
            Category = category;
            IsActive = isActive;
            FortnoxSettings = fortnoxSettings;
            FortnoxValues = fortnoxValues;
            MewsSettings = mewsSettings;
            MewsValues = mewsValues;
            PersonalkollenSettings = personalkollenSettings;
            Retain24Settings = retain24Settings;
            MpsGiftCardSettings = mpsGiftCardSettings;
            AdyenSettlmentReportSettings = adyenSettlmentReportSettings;
            // Reads the Created and Modified properties, so it must run after they are assigned;
            // this type has no deletion time to include.
            SourceModified = DateTimeExtensions.MaxCoalesceUtcNow(Created, Modified);
        }

        public Integration()
        {
            // Needed for converting from JSON
        }

        public Guid Id { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public Guid TenantId { get; set; }

        /// <summary>
        /// Nullable, unlike TenantId; the constructor passes null through unchanged.
        /// </summary>
        public Guid? OutletId { get; set; }

        public IntegrationModes Mode { get; set; }

        public IntegrationTypes Type { get; set; }

        public string Name { get; set; }

        public IntegrationCategories Category { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// Each provider property from here on references a separate settings or values object, and
        /// each is stored independently of the others.
        /// </summary>
        public FortnoxSettings FortnoxSettings { get; set; }

        public FortnoxValues FortnoxValues { get; set; }

        public MewsSettings MewsSettings { get; set; }

        public MewsValues MewsValues { get; set; }

        public PersonalkollenSettings PersonalkollenSettings { get; set; }

        public Retain24Settings Retain24Settings { get; set; }

        public MpsGiftCardSettings MpsGiftCardSettings { get; set; }

        /// <summary>
        /// The property name, spelling included, is what serializers emit as the member name, so
        /// renaming it changes the payload shape seen by other services.
        /// </summary>
        public AdyenSettlmentReportSettings AdyenSettlmentReportSettings { get; set; }

        public DateTime SourceModified { get; set; }

        public Version GetDtoVersion()
        {
            // Major 2, minor 3; Build and Revision are -1 because only two parts are given.
            return new Version(2, 3);
        }
    }
}

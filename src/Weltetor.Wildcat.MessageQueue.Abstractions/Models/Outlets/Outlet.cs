/*
 * Carries a full outlet record as a message-queue payload: identity and tenant, names and contact
 * data, time zone and opening hours, and voucher, tip and gift card settings. It also holds KDS
 * and ticket-flow switches, fee accounts, branding and a language code. The 32-parameter
 * constructor assigns every property in parameter order and then derives SourceModified from
 * Created, Modified, Disabled and Deleted. That makes Outlet the only payload here whose disable
 * time feeds it. The parameterless constructor leaves every property at its default, so
 * OpeningHours and the string properties stay null until a deserializer sets them.
 */
using Weltetor.Wildcat.Domain.Abstractions;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.Extensions;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Outlets
{
    public class Outlet : IMessageQueueDto
    {
        public Outlet(Guid id,
                      Guid tenantId,
                      DateTime created,
                      DateTime modified,
                      string name,
                      string timeZoneId,
                      List<OutletOpeningHours> openingHours,
                      DateTime? disabled,
                      DateTime? deleted,
                      string legalName,
                      Address address,
                      string telephoneNumber,
                      string businessNumber,
                      OutletOptions options,
                      WorkTime autoOrderVoucherBasisTime,
                      bool generateAutoOrderVoucherBasis,
                      VoucherTracking voucherTracking,
                      string verificationSeries,
                      TipSettings tipSettings,
                      EmailAddress email,
                      decimal giftCardValidityPeriod,
                      Guid? overdueGiftCardAccountId,
                      Guid? logoId,
                      string color,
                      bool sellGiftCardsInPos,
                      bool enableGuestCountInPos,
                      string smsSenderId,
                      bool sendTicketsAutomaticallyToKDS,
                      bool acceptAutomaticallyFromKDS,
                      bool autoForwardTicketsInTicketFlow,
                      Guid? adyenFeeAccountId,
                      string languageCode)
        {
            Id = id;
            TenantId = tenantId;
            Created = created;
            Modified = modified;
            Name = name;
            TimeZoneId = timeZoneId;
            // Stores the caller's List reference, so later additions or removals by the caller
            // show through this object.
            OpeningHours = openingHours;
            Disabled = disabled;
            Deleted = deleted;
            LegalName = legalName;
            Address = address;
            TelephoneNumber = telephoneNumber;
            BusinessNumber = businessNumber;
            Options = options;
            AutoOrderVoucherBasisTime = autoOrderVoucherBasisTime;
            GenerateAutoOrderVoucherBasis = generateAutoOrderVoucherBasis;
            VoucherTracking = voucherTracking;
            VerificationSeries = verificationSeries;
            TipSettings = tipSettings;
            Email = email;
            // The decimal argument converts implicitly to the nullable property, so an instance
            // built here always has a value; null only appears when set through the property, for
            // example by a deserializer.
            GiftCardValidityPeriod = giftCardValidityPeriod;
            OverdueGiftCardAccountId = overdueGiftCardAccountId;
            LogoId = logoId;
            Color = color;
            SellGiftCardsInPos = sellGiftCardsInPos;
            EnableGuestCountInPos = enableGuestCountInPos;
            SmsSenderId = smsSenderId;
            SendTicketsAutomaticallyToKDS = sendTicketsAutomaticallyToKDS;
            AcceptAutomaticallyFromKDS = acceptAutomaticallyFromKDS;
            AutoForwardTicketsInTicketFlow = autoForwardTicketsInTicketFlow;
            AdyenFeeAccountId = adyenFeeAccountId;
            LanguageCode = languageCode;
            // Runs after all assignments because it reads Created, Modified, Disabled and Deleted
            // from the properties; either nullable time may be null.
            SourceModified = DateTimeExtensions.MaxCoalesceUtcNow(Created, Modified, Disabled, Deleted);
        }

        public Outlet()
        {
            // Needed for converting from JSON
        }

        public Guid Id { get; set; }
        public Guid TenantId { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public string Name { get; set; }
        public string TimeZoneId { get; set; }
        public List<OutletOpeningHours> OpeningHours { get; set; }
        public DateTime? Disabled { get; set; }
        public DateTime? Deleted { get; set; }
        public string LegalName { get; set; }
        public Address Address { get; set; }
        public string TelephoneNumber { get; set; }
        public string BusinessNumber { get; set; }
        public OutletOptions Options { get; set; }
        /// <summary>
        /// Set independently of GenerateAutoOrderVoucherBasis; nothing here requires a time when
        /// the flag is true.
        /// </summary>
        public WorkTime AutoOrderVoucherBasisTime { get; set; }
        public bool GenerateAutoOrderVoucherBasis { get; set; }
        public VoucherTracking VoucherTracking { get; set; }
        public string VerificationSeries { get; set; }
        public TipSettings TipSettings { get; set; }
        public EmailAddress Email { get; set; }
        /// <summary>
        /// Unlike the constructor parameter, this property is decimal?, so a payload that omits the
        /// field deserializes to null rather than zero.
        /// </summary>
        public decimal? GiftCardValidityPeriod { get; set; }
        public Guid? OverdueGiftCardAccountId { get; set; }
        public Guid? LogoId { get; set; }
        public string Color { get; set; }
        public bool SellGiftCardsInPos { get; set; }
        public bool EnableGuestCountInPos { get; set; }
        public string SmsSenderId { get; set; }
        public bool SendTicketsAutomaticallyToKDS { get; set; }
        public bool AcceptAutomaticallyFromKDS { get; set; }
        public bool AutoForwardTicketsInTicketFlow { get; set; }
        /// <summary>
        /// Nullable like OverdueGiftCardAccountId and LogoId; the constructor passes null through
        /// unchanged.
        /// </summary>
        public Guid? AdyenFeeAccountId { get; set; }
        public string LanguageCode { get; set; }
        public DateTime SourceModified { get; set; }

        public Version GetDtoVersion()
        {
            // Version 1.9; Build and Revision are -1.
            return new Version(1, 9);
        }
    }
}

/*
 * Holds one Fortnox integration's options: an authorization code, separate sync toggles for
 * customers, Z reports and invoices with optional last-activated times, a voucher series, an
 * optional order-creation choice, and support-email settings. The full constructor copies each
 * argument unchanged.
 */
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions.Models.Integrations.Settings
{
    public class FortnoxSettings
    {
        public FortnoxSettings(string authorizationCode, bool syncCustomers, bool syncZReports, DateTime? syncZReportsLastActivated, bool syncInvoices, DateTime? syncInvoicesLastActivated, string voucherSeries, bool? createOrder, string administrativeEmail, bool sendSupportEmail)
        {
            AuthorizationCode = authorizationCode;
            SyncCustomers = syncCustomers;
            SyncZReports = syncZReports;
            SyncZReportsLastActivated = syncZReportsLastActivated;
            SyncInvoices = syncInvoices;
            SyncInvoicesLastActivated = syncInvoicesLastActivated;
            VoucherSeries = voucherSeries;
            CreateOrder = createOrder;
            AdministrativeEmail = administrativeEmail;
            SendSupportEmail = sendSupportEmail;
        }

        public FortnoxSettings()
        {
            // Needed when converting from JSON
        }

        public string AuthorizationCode { get; set; }
        public bool SyncCustomers { get; set; }
        public bool SyncZReports { get; set; }
        /// <summary>
        /// The activation times are independent of the matching flags; nothing here requires a time
        /// when a flag is true.
        /// </summary>
        public DateTime? SyncZReportsLastActivated { get; set; }
        public bool SyncInvoices { get; set; }
        public DateTime? SyncInvoicesLastActivated { get; set; }
        public string VoucherSeries { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from false and serializes as its own state.
        /// </summary>
        public bool? CreateOrder { get; set; }
        public string AdministrativeEmail { get; set; }
        public bool SendSupportEmail { get; set; }
    }
}

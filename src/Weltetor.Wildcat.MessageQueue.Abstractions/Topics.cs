/*
 * Holds topic names as compile-time string constants. They are inlined into callers, so changing a
 * value requires rebuilding the dependent assemblies. All names are lowercase. Most are single
 * words, while meta_migrations and the five topics ending in _integrationevents use an underscore.
 */
namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public static class Topics
    {
        public const string MetaMigrations = "meta_migrations";
        public const string Account = "account";
        public const string Discount = "discount";
        public const string Fee = "fee";
        public const string ProductGroup = "productgroup";
        public const string IdentityUser = "identityuser";
        public const string WayOfPayment = "wayofpayment";
        public const string Tax = "tax";
        public const string Check = "check";
        public const string Incremental = "incremental";
        public const string Outlet = "outlet";
        public const string Tenant = "tenant";
        public const string TenantUser = "tenantuser";
        public const string AdminUser = "adminuser";
        public const string Customer = "customer";
        public const string OutletClient = "outletclient";
        public const string LabourCost = "labourcost";
        public const string AuditLog = "auditlog";
        public const string Voucher = "voucher";
        public const string PermissionGroup = "permissiongroup";
        public const string Permission = "permission";
        public const string Integration = "integration";
        /// <summary>
        /// Integration and IntegrationLog are separate topics despite their shared prefix.
        /// </summary>
        public const string IntegrationLog = "integrationlog";
        public const string ExternalIntegrationData = "externalintegrationdata";
        public const string Print = "print";
        public const string Template = "template"; 
        public const string Webhook = "webhook";
        public const string WebSocket = "websocket";
        public const string GiftCard = "giftcard";
        public const string CashInOut = "cashinout";
        public const string SettlementReport = "settlementreport";
        public const string OutletClientGroup = "outletclientgroup";
        /// <summary>
        /// From here to UserIntegrationEvent, each name joins an area to the _integrationevents
        /// suffix, keeping them distinct from plain entity topics such as template.
        /// </summary>
        public const string TemplateIntegrationEvent = "template_integrationevents";
        public const string CoreIntegrationEvent = "core_integrationevents";
        public const string VoucherIntegrationEvent = "voucher_integrationevents";
        public const string CardIntegrationEvent = "card_integrationevents";
        public const string UserIntegrationEvent = "user_integrationevents";
        /// <summary>
        /// Order is the only plain entity topic declared after the integration-event group.
        /// Declaration order has no effect on the string values.
        /// </summary>
        public const string Order = "order";
    }
}

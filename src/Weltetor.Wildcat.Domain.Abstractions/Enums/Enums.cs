/*
 * Declares enum types for authentication, checkouts, payments, integrations, vouchers and other
 * domain areas in one namespace. No enum here has named members, so a value of any of them is just
 * its underlying int. default(T) is 0 with no name, a cast from any int is accepted unchecked, and
 * ToString() returns the number as text.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Enums
{
    /// <summary>
    /// As with each enum in this file, Enum.GetValues returns an empty array and Enum.IsDefined is
    /// false for every value, 0 included.
    /// </summary>
    public enum AuthenticationProviders
    {
    }

    public enum AuthenticationTypes
    {
    }

    public enum BasisTypes
    {
    }

    public enum CardTransactionTypes
    {
    }

    public enum CheckItemStatuses
    {
    }

    public enum CheckoutPaymentStatuses
    {
    }

    public enum CheckoutStatuses
    {
    }

    public enum CheckoutTransactionStatuses
    {
    }

    public enum CheckoutTransactionTypes
    {
    }

    public enum ClientTypes
    {
    }

    public enum DayOfWeekTypes
    {
    }

    public enum Directions
    {
    }

    public enum DiscountTypes
    {
    }

    public enum GiftCardNumberTypes
    {
    }

    public enum HoursTypes
    {
    }

    public enum IntegrationCategories
    {
    }

    public enum IntegrationLogEntityTypes
    {
    }

    public enum IntegrationModes
    {
    }

    public enum IntegrationTypes
    {
    }

    public enum LabourCostTypes
    {
    }

    public enum MewsInfoTypes
    {
    }

    public enum MewsSyncRevenueTypes
    {
    }

    public enum OrderCreatedFromTypes
    {
    }

    public enum OrderFormats
    {
    }

    public enum PaymentIntegrationTypes
    {
    }

    public enum PaymentMethodTypes
    {
    }

    public enum PaymentProviderType
    {
    }

    public enum PaymentTypes
    {
    }

    public enum PrepaidWalletNumberTypes
    {
    }

    public enum ProductGroupTypes
    {
    }

    public enum RefundStatuses
    {
    }

    public enum SaleSourceTypes
    {
    }

    public enum SettlementReportTypes
    {
    }

    public enum ShareableTypes
    {
    }

    public enum TenantTypes
    {
    }

    public enum TicketStatuses
    {
    }

    public enum TryResultTypes
    {
    }

    public enum VoucherBasisPartTypes
    {
    }

    public enum VoucherBasisStatuses
    {
    }
}

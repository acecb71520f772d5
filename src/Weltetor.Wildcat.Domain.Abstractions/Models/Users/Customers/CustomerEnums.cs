/*
 * Customer address, gender and messaging provider enums, each without named values.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Models.Users.Customers
{
    public enum AddressTypes
    {
    }

    public enum GenderTypes
    {
    }

    public enum MessagingProviderTypes
    {
    }
}

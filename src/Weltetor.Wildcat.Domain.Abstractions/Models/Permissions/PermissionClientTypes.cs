/*
 * Enum with no named values, so its default 0 is unnamed.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Models.Permissions
{
    public enum PermissionClientTypes
    {
    }
}

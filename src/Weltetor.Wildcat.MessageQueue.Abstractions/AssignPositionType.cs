/*
 * Enumerates five position kinds, numbered 0 through 4 in declaration order.
 */
namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public enum AssignPositionType
    {
        None,
        Beginning,
        End,
        Stored,
        Subscribe
    }
}

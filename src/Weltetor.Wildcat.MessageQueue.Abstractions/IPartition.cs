/*
 * Describes a partition by its number and optional start and end positions.
 */
namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public interface IPartition
    {
        int Number { get; }

        long? Start { get; }

        long? End { get; }
    }
}

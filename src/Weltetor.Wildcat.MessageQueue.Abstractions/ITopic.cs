/*
 * Describes a topic by its name and a read-only collection of partitions.
 */
using System.Collections.Generic;

namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public interface ITopic
    {
        string Name { get; }

        IReadOnlyCollection<IPartition> Partitions { get; }
    }
}

/*
 * Pairs a topic partition with a position, given either as an AssignPositionType or as an explicit
 * long Position. The two constructors keep these modes apart, and the object cannot change after
 * construction.
 */
using System;

namespace Weltetor.Wildcat.MessageQueue.Abstractions
{
    public class AssignPartition
    {
        public AssignPartition(string topic, int partition, AssignPositionType assignType)
        {
            // None is reserved for the position constructor, so AssignType None always means
            // Position holds the value to use.
            if (assignType == AssignPositionType.None)
            {
                throw new ArgumentException("Assign partition should not be none");
            }

            Topic = topic;
            Partition = partition;
            AssignType = assignType;
            Position = 0;
        }

        public AssignPartition(string topic, int partition, long position)
        {
            Topic = topic;
            Partition = partition;
            AssignType = AssignPositionType.None;
            Position = position;
        }

        public string Topic { get; }

        public int Partition { get; }

        public AssignPositionType AssignType { get; }

        public long Position { get; }
    }
}

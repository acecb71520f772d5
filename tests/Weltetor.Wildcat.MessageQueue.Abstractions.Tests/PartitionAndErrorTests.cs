/*
 * Tests the two AssignPartition constructors, one taking an explicit position and one taking an
 * assign type. Also tests that MessageQueueException keeps the error code, message and inner
 * exception it is given.
 */
namespace Weltetor.Wildcat.MessageQueue.Abstractions.Tests
{
    public class PartitionAndErrorTests
    {
        [Fact]
        public void AssignPartition_by_position_or_by_assign_type()
        {
            var byPosition = new AssignPartition("orders", 2, 42L);
            var byType = new AssignPartition("orders", 2, AssignPositionType.Beginning);

            // Giving a position leaves AssignType at None, while giving an assign type leaves
            // Position at 0.
            Assert.Equal(("orders", 2, 42L, AssignPositionType.None),
                (byPosition.Topic, byPosition.Partition, byPosition.Position, byPosition.AssignType));
            Assert.Equal(("orders", 2, 0L, AssignPositionType.Beginning),
                (byType.Topic, byType.Partition, byType.Position, byType.AssignType));
            // Passing None as the assign type is rejected with ArgumentException.
            Assert.Throws<ArgumentException>(() => new AssignPartition("orders", 2, AssignPositionType.None));
        }

        [Fact]
        public void MessageQueueException_carries_its_error_code_and_inner_exception()
        {
            var inner = new TimeoutException();

            var ex = new MessageQueueException(MessageQueueErrorCodes.FailedToProduce, "not produced", inner);

            Assert.Equal(MessageQueueErrorCodes.FailedToProduce, ex.ErrorCode);
            Assert.Equal("not produced", ex.Message);
            Assert.Same(inner, ex.InnerException);
        }
    }
}

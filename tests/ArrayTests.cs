/*
 * xUnit checks for the two fixed-size int arrays, which are indexed from position 1. Each test
 * builds fresh instances, so no state carries between tests. Together they fix the valid positions
 * (1 to 50 for the large type, 1 to 2 for the small one). They also check that clones are
 * independent, that enumeration follows position order, and that both equality operators examine
 * every position up to the last.
 */
namespace Program2
{
    using System;
    using System.Collections.Generic;
    using Xunit;

    public class ArrayTests
    {
        [Fact]
        public void LargeHoldsByPosition()
        {
            LargeIntArray array = new LargeIntArray();
            array[1] = 7;
            array[50] = 9;
            Assert.Equal(7, array[1]);
            Assert.Equal(9, array[50]);
            // Position 0 and one past the end both throw IndexOutOfRangeException, for reads and
            // writes alike. This makes 50 the large array's top position.
            Assert.Throws<IndexOutOfRangeException>(() => array[0]);
            Assert.Throws<IndexOutOfRangeException>(() => array[51] = 1);
        }

        [Fact]
        public void SmallHoldsByPosition()
        {
            SmallIntArray array = new SmallIntArray();
            array[1] = 7;
            array[2] = 9;
            Assert.Equal(7, array[1]);
            Assert.Equal(9, array[2]);
            // The same bounds rule applies to the small type, whose top position is 2.
            Assert.Throws<IndexOutOfRangeException>(() => array[0]);
            Assert.Throws<IndexOutOfRangeException>(() => array[3] = 1);
        }

        [Fact]
        public void LargeCloneIsIndependent()
        {
            LargeIntArray array = new LargeIntArray();
            array[50] = 5;
            // Position 50 tests the copy at the last slot. Writing 6 to the copy must leave the
            // original's 5 unchanged.
            LargeIntArray copy = array.Clone();
            Assert.Equal(5, copy[50]);
            copy[50] = 6;
            Assert.Equal(5, array[50]);
        }

        [Fact]
        public void SmallCloneIsIndependent()
        {
            SmallIntArray array = new SmallIntArray();
            array[2] = 5;
            SmallIntArray copy = array.Clone();
            Assert.Equal(5, copy[2]);
            copy[2] = 6;
            Assert.Equal(5, array[2]);
        }

        [Fact]
        public void LargeEnumeratesInOrder()
        {
            LargeIntArray array = new LargeIntArray();
            // expected is indexed from 0, so position p maps to expected[p - 1]. For example,
            // position 1 holds 1 at expected[0].
            int[] expected = new int[50];
            for (int position = 1; position <= 50; position += 1)
            {
                array[position] = position;
                expected[position - 1] = position;
            }
            // Order is verified twice, once through the IEnumerable<int> comparison in
            // Assert.Equal and once through a plain foreach. Both must yield 1 through 50 in
            // sequence.
            Assert.Equal<int>(expected, array);
            List<int> plain = new List<int>();
            foreach (int value in array)
            {
                plain.Add(value);
            }
            Assert.Equal(expected, plain);
        }

        [Fact]
        public void SmallEnumeratesInOrder()
        {
            SmallIntArray array = new SmallIntArray();
            array[1] = 3;
            array[2] = 4;
            Assert.Equal<int>(new[] { 3, 4 }, array);
            List<int> plain = new List<int>();
            foreach (int value in array)
            {
                plain.Add(value);
            }
            Assert.Equal(new[] { 3, 4 }, plain);
        }

        [Fact]
        public void LargeComparesEveryPosition()
        {
            LargeIntArray a = new LargeIntArray();
            LargeIntArray b = new LargeIntArray();
            // Two fresh arrays compare equal. Changing only position 50, the last one, must flip
            // both operators, which shows the comparison reaches the final position.
            Assert.True(LargeIntArray.op_Equality(a, b));
            Assert.False(LargeIntArray.op_Inequality(a, b));
            b[50] = 1;
            Assert.False(LargeIntArray.op_Equality(a, b));
            Assert.True(LargeIntArray.op_Inequality(a, b));
        }

        [Fact]
        public void SmallComparesEveryPosition()
        {
            SmallIntArray a = new SmallIntArray();
            SmallIntArray b = new SmallIntArray();
            Assert.True(SmallIntArray.op_Equality(a, b));
            Assert.False(SmallIntArray.op_Inequality(a, b));
            // Changing only position 2, the small type's last slot, must flip both operators in
            // the same way.
            b[2] = 1;
            Assert.False(SmallIntArray.op_Equality(a, b));
            Assert.True(SmallIntArray.op_Inequality(a, b));
        }
    }
}

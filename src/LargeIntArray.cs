/*
 * Wraps a fixed array of 50 integers behind a one-based indexer, so callers use positions 1
 * through 50 while storage stays zero-based. Clone gives an independent copy, the enumerators walk
 * the stored values in order, and the comparison methods check all 50 elements pairwise.
 */
namespace Program2
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public sealed partial class LargeIntArray : IEnumerable<int>
    {
        /// <summary>
        /// Exactly 50 values, zero-filled at construction.
        /// </summary>
        private int[] ZeroBasedArray;

        public LargeIntArray()
        {
            this.ZeroBasedArray = new int[50];
        }

        public LargeIntArray Clone()
        {
            LargeIntArray copy = new LargeIntArray();
            Array.Copy(this.ZeroBasedArray, copy.ZeroBasedArray, 50);
            return copy;
        }

        /// <summary>
        /// Subtracts one from the position: position 1 reads element 0 and position 50 reads
        /// element 49, while 0 or 51 throws IndexOutOfRangeException.
        /// </summary>
        [IndexerName("index")]
        internal int this[int position]
        {
            get
            {
                return this.ZeroBasedArray[position - 1];
            }
            set
            {
                this.ZeroBasedArray[position - 1] = value;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return this.ZeroBasedArray.GetEnumerator();
        }

        IEnumerator<int> IEnumerable<int>.GetEnumerator()
        {
            return ((IEnumerable<int>) this.ZeroBasedArray).GetEnumerator();
        }

        /// <summary>
        /// Stops at the first differing element; a null argument throws NullReferenceException when
        /// its array is read.
        /// </summary>
        public static bool op_Equality(LargeIntArray a, LargeIntArray b)
        {
            for (int index = 0; index < 50; index += 1)
            {
                if (a.ZeroBasedArray[index] != b.ZeroBasedArray[index])
                {
                    return false;
                }
            }
            return true;
        }

        public static bool op_Inequality(LargeIntArray a, LargeIntArray b)
        {
            for (int index = 0; index < 50; index += 1)
            {
                if (a.ZeroBasedArray[index] != b.ZeroBasedArray[index])
                {
                    return true;
                }
            }
            return false;
        }
    }
}

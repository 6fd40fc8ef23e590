namespace Program2
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public sealed partial class LargeIntArray : IEnumerable<int>
    {
        private int[] NullBasedArray;

        public LargeIntArray()
        {
            this.NullBasedArray = new int[50];
        }

        public LargeIntArray Clone()
        {
            LargeIntArray copy = new LargeIntArray();
            Array.Copy(this.NullBasedArray, copy.NullBasedArray, 50);
            return copy;
        }

        [IndexerName("index")]
        internal int this[int position]
        {
            get
            {
                return this.NullBasedArray[position - 1];
            }
            set
            {
                this.NullBasedArray[position - 1] = value;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return this.NullBasedArray.GetEnumerator();
        }

        IEnumerator<int> IEnumerable<int>.GetEnumerator()
        {
            return ((IEnumerable<int>) this.NullBasedArray).GetEnumerator();
        }

        public static bool op_Equality(LargeIntArray a, LargeIntArray b)
        {
            for (int index = 0; index < 50; index += 1)
            {
                if (a.NullBasedArray[index] != b.NullBasedArray[index])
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
                if (a.NullBasedArray[index] != b.NullBasedArray[index])
                {
                    return true;
                }
            }
            return false;
        }
    }
}

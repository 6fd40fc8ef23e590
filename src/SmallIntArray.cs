namespace Program2
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public sealed partial class SmallIntArray : IEnumerable<int>
    {
        private int[] NullBasedArray;

        public SmallIntArray()
        {
            this.NullBasedArray = new int[2];
        }

        public SmallIntArray Clone()
        {
            SmallIntArray copy = new SmallIntArray();
            Array.Copy(this.NullBasedArray, copy.NullBasedArray, 2);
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

        public static bool op_Equality(SmallIntArray a, SmallIntArray b)
        {
            for (int index = 0; index < 2; index += 1)
            {
                if (a.NullBasedArray[index] != b.NullBasedArray[index])
                {
                    return false;
                }
            }
            return true;
        }

        public static bool op_Inequality(SmallIntArray a, SmallIntArray b)
        {
            for (int index = 0; index < 2; index += 1)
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

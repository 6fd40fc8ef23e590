/*
 * Fills a LargeIntArray, indexed from position 1, with the command-line numbers and copies the
 * first two into a SmallIntArray. It then prints both arrays and clones them. Equality is reported
 * twice: once for the untouched clones, and again after position 1 of each clone is raised by one.
 */
namespace Program2
{
    using System;
    using System.Collections.Generic;

    public static class Example
    {
        public static void Main(string[] args)
        {
            LargeIntArray large = new LargeIntArray();
            SmallIntArray small = new SmallIntArray();
            // Positions start at 1, so argument k goes to position k. More than 50 arguments fail
            // at the large indexer with IndexOutOfRangeException, and a non-numeric argument fails
            // in int.Parse with FormatException.
            for (int position = 1; position <= args.Length; position += 1)
            {
                large[position] = int.Parse(args[position - 1]);
                // SmallIntArray accepts only positions 1 and 2, so arguments after the second are
                // stored in the large array alone.
                if (position <= 2)
                {
                    small[position] = large[position];
                }
            }
            LargeIntArray largeCopy = large.Clone();
            SmallIntArray smallCopy = small.Clone();
            Print("large", large);
            Print("small", small);
            Compare("clones", large, largeCopy, small, smallCopy);
            // This runs even with no arguments, because position 1 exists in both types. The
            // originals keep their old values because each clone holds its own storage.
            largeCopy[1] += 1;
            smallCopy[1] += 1;
            Print("large copy", largeCopy);
            Print("small copy", smallCopy);
            Compare("position 1 of copies plus one", large, largeCopy, small, smallCopy);
        }

        private static void Print(string name, IEnumerable<int> values)
        {
            Console.Write(name + ":");
            foreach (int value in values)
            {
                Console.Write(" " + value);
            }
            Console.WriteLine();
        }

        private static void Compare(string when, LargeIntArray large, LargeIntArray largeCopy, SmallIntArray small, SmallIntArray smallCopy)
        {
            Console.WriteLine(
                "{0}: large equal {1}, unequal {2}; small equal {3}, unequal {4}",
                when,
                LargeIntArray.op_Equality(large, largeCopy),
                LargeIntArray.op_Inequality(large, largeCopy),
                SmallIntArray.op_Equality(small, smallCopy),
                SmallIntArray.op_Inequality(small, smallCopy));
        }
    }
}

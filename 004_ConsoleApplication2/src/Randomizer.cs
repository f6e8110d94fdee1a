/*
 * Prints the input with each occurrence of the target word swapped for one fixed scrambled
 * spelling.
 */
using System;

namespace ConsoleApplication2
{
    class Randomizer
    {
        public static void Random(string randomed)
        {
            var randomized = randomed.Replace("gobbledygook", "gkodlebogyob");

            Console.WriteLine(randomized);
        }
    }
}

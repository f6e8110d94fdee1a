/*
 * Prints the input with every occurrence of the target word replaced by another fixed word.
 */
using System;

namespace ConsoleApplication2
{
    class WordReplace
    {
        public static void ReplaceTo(string Gobble)
        {
            var Dash = Gobble.Replace("gobbledygook", "balderdash");

            Console.WriteLine(Dash);
        }
    }
}

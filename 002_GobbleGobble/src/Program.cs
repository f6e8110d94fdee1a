/*
 * Loops over console lines until "0" or end of input. Each line gets a fresh searcher whose four
 * subscribers, on a match, print a notice, the Base64 line, the replaced line and the shuffled
 * line, in that order.
 */
using System;

namespace GobbleGobble
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            Console.WriteLine("Enter a sentence (0 to exit)");
            while (true)
            {
                // Building the searcher per line keeps handlers from piling up across iterations.
                GobbleSearcher searcher = new GobbleSearcher("gobbledygook");
                Console.Write("> ");
                var input = Console.ReadLine();
                if (input == null || input.Equals("0")) return;

                searcher.Gobbled += (sender, eArgs) => Console.WriteLine("Found Nonsense!");
                GobbleEncoder encoder = new GobbleEncoder(searcher, Console.WriteLine);
                GobbleReplacer replacer = new GobbleReplacer(searcher, "balderdash", Console.WriteLine);
                GobbleRandomizer randomizer = new GobbleRandomizer(searcher, Console.WriteLine);
                searcher.GobbleSearch(input);
            }
        }
    }
}

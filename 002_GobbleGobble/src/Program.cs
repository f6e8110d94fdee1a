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
                // A fresh searcher each round keeps listeners from piling up across sentences.
                GobbleSearcher gsm = new GobbleSearcher("gobbledygook");
                Console.Write("> ");
                var input = Console.ReadLine();
                // ReadLine returns null at end of input, so piped input ends the loop too.
                if (input == null || input.Equals("0")) return;

                // Subscribed first, so the announcement prints before the other listeners' output.
                gsm.Gobbled += (sender, eArgs) => Console.WriteLine("Found Nonsense!");
                GobbleEncoder encoder = new GobbleEncoder(gsm, Console.WriteLine);
                GobbleReplacer replacer = new GobbleReplacer(gsm, "balderdash", Console.WriteLine);
                GobbleRandomizer randomizer = new GobbleRandomizer(gsm, Console.WriteLine);
                gsm.GobbleSearch(input);
            }
        }
    }
}

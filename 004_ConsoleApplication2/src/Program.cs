/*
 * Reads one line, subscribes three printing handlers to a WordSearch event, then searches it;
 * handlers run only if the line contains the target word.
 */
using System;

namespace ConsoleApplication2
{
    class Program
    {
        static void Main(string[] args)
        {
            WordSearch wordSearch = new WordSearch();

            Console.WriteLine("Insert text: ");
            // An empty string replaces null at end of input, so Search always gets a string.
            string nonsense = Console.ReadLine() ?? "";

            // Handlers run in subscription order: replaced word, Base64, then scrambled word.
            wordSearch.OnFoundNonsense += WordReplace.ReplaceTo;
            wordSearch.OnFoundNonsense += Base64Encoder.Encode;
            wordSearch.OnFoundNonsense += Randomizer.Random;


            wordSearch.Search(nonsense);

            Console.ReadLine();
        }

        public static void DoThing(Action<string> function, string input)
        {
            function(input);
        }


    }
}

/*
 * Console entry point that wires the processors to a phrase search, reads an input and a phrase,
 * then runs one search that prints each processor's labelled result.
 */
using System;
using GobbledyGook.Search;
using GobbledyGook.Initializer;
using GobbledyGook.Delegates;

namespace GobbledyGook
{
    public class Program
    {
        public static void Main()
        {
            var searcher = new PhraseSearch();
            IProcessorInitializer initializer = new ProcessorInitializer();
            // The returned list is dropped, and the searcher's event keeps the processors
            // reachable.
            initializer.Initialize(searcher, WriteLine);

            Console.Write("Enter input string:\n> ");
            string input = Console.ReadLine() ?? "";
            Console.Write("Enter phrase to find (default: gobbledygook):\n> ");
            string phrase = Console.ReadLine();
            Console.WriteLine();

            // A blank phrase falls back to the default, so the processors never receive an empty
            // phrase.
            phrase = string.IsNullOrWhiteSpace(phrase) ? "gobbledygook" : phrase;

            searcher.Search(input, phrase);
        }

        private static void WriteLine(string line)
        {
            Console.WriteLine(line);
        }
    }
}

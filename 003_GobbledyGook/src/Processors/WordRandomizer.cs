/*
 * Shuffles the phrase's characters and puts that one shuffled string in place of every occurrence
 * of the phrase.
 */
using System;
using System.Linq;
using GobbledyGook.Delegates;

namespace GobbledyGook.Processors
{
    public class WordRandomizer : IStringProcessor
    {
        public event ProcessingComplete OnProcessingComplete;

        public void Process(string input, string phrase)
        {
            var random = new Random();
            // Ordering by a random key per character shuffles them, and the original order can
            // come back unchanged.
            var scrambled = phrase.ToCharArray().OrderBy(x => random.Next()).ToArray();
            var scrambledString = new string(scrambled);
            var result = input.Replace(phrase, scrambledString);
            OnProcessingComplete?.Invoke("WordRandomizer: " + result);
        }
    }
}

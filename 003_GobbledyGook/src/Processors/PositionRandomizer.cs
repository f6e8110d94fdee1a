/*
 * Removes every occurrence of the phrase, then reinserts it once as its own word at a random piece
 * index, and reports the rejoined text.
 */
using System;
using System.Linq;
using GobbledyGook.Delegates;

namespace GobbledyGook.Processors
{
    public class PositionRandomizer : IStringProcessor
    {
        public event ProcessingComplete OnProcessingComplete;

        public void Process(string input, string phrase)
        {
            var r = new Random();
            var pieces = input.Replace(phrase, "").Split().ToList();
            // Split() yields at least one piece, so Count is never zero, and Next() is
            // non-negative, so pos falls between 0 and Count-1.
            var pos = r.Next() % pieces.Count;
            pieces.Insert(pos, phrase);

            var result = string.Join(" ", pieces);
            OnProcessingComplete?.Invoke("PositionRandomizer: " + result);
        }
    }
}

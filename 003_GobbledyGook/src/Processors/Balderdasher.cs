/*
 * Replaces every case-sensitive occurrence of the found phrase with "balderdash" and reports the
 * result labelled with the processor's name.
 */
using GobbledyGook.Delegates;

namespace GobbledyGook.Processors
{
    public class Balderdasher : IStringProcessor
    {
        public event ProcessingComplete OnProcessingComplete;

        public void Process(string input, string phrase)
        {
            var result = input.Replace(phrase, "balderdash");
            OnProcessingComplete?.Invoke("Balderdasher: " + result);
        }
    }
}

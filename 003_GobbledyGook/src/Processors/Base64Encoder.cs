/*
 * Ignores the phrase and reports the whole input as Base64 of its UTF-8 bytes, with a label. For
 * example, "hi" becomes "aGk=".
 */
using System;
using System.Text;
using GobbledyGook.Delegates;

namespace GobbledyGook.Processors
{
    public class Base64Encoder : IStringProcessor
    {
        public event ProcessingComplete OnProcessingComplete;

        public void Process(string input, string _)
        {
            var bytes = Encoding.UTF8.GetBytes(input);
            var result = Convert.ToBase64String(bytes);
            OnProcessingComplete?.Invoke("Base64Encoder: " + result);
        }
    }
}

/*
 * Checks whether a word appears in a buffer and, only on a match, raises an event with a fixed
 * message before returning true.
 */
using System;

namespace TestPrototype
{
    public class WordFinder
    {
        public event EventHandler<CustomEventArgs> FoundWordEvent;

        public bool FindWord((string bufferData, string wordToFind) tuple)
        {
            // The event fires only when the word is present; an empty word always counts as
            // present.
            if(!tuple.bufferData.Contains(tuple.wordToFind))
            {
                // Contains compares ordinally and case-sensitively, so "Gobbledygook" does not
                // match "gobbledygook".
                return false;
            }

            // The message never names the word.
            var args = new CustomEventArgs("Found nonsense!");
            OnFoundWordEvent(args);
            return true;
        }

        void OnFoundWordEvent(CustomEventArgs args)
        {
            FoundWordEvent?.Invoke(this, args);
        }
    }


    public class CustomEventArgs : EventArgs
    {
        public CustomEventArgs(string input)
        {
            Message = input;
        }

        public string Message { get; set; }
    }
}

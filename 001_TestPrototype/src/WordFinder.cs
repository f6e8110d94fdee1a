using System;

namespace TestPrototype
{
    public class WordFinder
    {
        public event EventHandler<CustomEventArgs> FoundWordEvent;

        public bool FindWord((string bufferData, string wordToFind) tuple)
        {
            // The event fires only when the word is absent, despite its name and message; an empty
            // word always counts as present.
            if(!tuple.bufferData.Contains(tuple.wordToFind))
            {
                var args = new CustomEventArgs("Found nonsense!");
                OnFoundWordEvent(args);
                return false;
            }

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

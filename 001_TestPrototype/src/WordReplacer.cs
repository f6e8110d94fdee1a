/*
 * Replaces every occurrence of the tuple's second item with its third inside the first, and
 * reports the result only through an event.
 */
using System;

namespace TestPrototype
{
    public class WordReplacer
    {
        public event EventHandler<CustomEventArgs> ReplaceWordEvent;

        public void ReplaceWord(Tuple<string, string, string> tuple)
        {
            var data = tuple.Item1.Replace(tuple.Item2, tuple.Item3);
            OnReplaceWordEvent(data);

        }

        private void OnReplaceWordEvent(string message)
        {
            ReplaceWordEvent?.Invoke(this, new CustomEventArgs(message));
        }
    }
}

/*
 * Raises the phrase event only when the input contains the phrase by case-sensitive ordinal
 * comparison, and does nothing when there are no subscribers.
 */
using GobbledyGook.Delegates;

namespace GobbledyGook.Search
{
    public class PhraseSearch : ISearch
    {
        public event PhraseFound OnPhraseFound;

        public void Search(string input, string phrase)
        {
            var found = input.Contains(phrase);
            if (found)
                OnPhraseFound?.Invoke(input, phrase);
        }
    }
}

/*
 * Contract for a search that raises an event when a phrase occurs in the input.
 */
using GobbledyGook.Delegates;

namespace GobbledyGook.Search
{
    public interface ISearch
    {
        event PhraseFound OnPhraseFound;
        void Search(string input, string phrase);
    }
}

using System;
using System.Linq;

namespace GobbleGobble
{
    public class GobbleRandomizer
    {
        private readonly Action<string> _onComplete;

        public GobbleRandomizer(GobbleSearcher searcher, Action<string> onComplete)
        {
            _onComplete = onComplete;
            searcher.Gobbled += RandomizeNonsense;
        }

        private void RandomizeNonsense(object sender, GobbleEventArgs e)
        {
            // Each shuffled letter gets a key from one shared Random, so the keys differ and the
            // sort shuffles the letters.
            var randomized = e.Nonsense.ToCharArray().OrderBy(x => Random.Shared.Next()).ToArray();
            // Replace swaps every occurrence of the word, and all of them receive the same
            // shuffled spelling.
            _onComplete.Invoke(e.Sentence.Replace(e.Nonsense, new string(randomized)));
        }
    }
}

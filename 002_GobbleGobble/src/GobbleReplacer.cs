/*
 * Rewrites each sentence a searcher reports by swapping its search string for a fixed replacement,
 * then hands the result to a callback.
 */
using System;

namespace GobbleGobble
{
    public class GobbleReplacer
    {
        private readonly string _replaceString;
        private readonly Action<string> _onComplete;

        public GobbleReplacer(GobbleSearcher searcher, string replaceString, Action<string> onComplete)
        {
            _replaceString = replaceString;
            _onComplete = onComplete;
            searcher.Gobbled += ReplaceString;
        }

        private void ReplaceString(object sender, GobbleEventArgs e)
        {
            // Replace swaps every match, so in "gobbledygook gobbledygook" both copies change.
            _onComplete.Invoke(e.Sentence.Replace(e.Nonsense, _replaceString));
        }
    }
}

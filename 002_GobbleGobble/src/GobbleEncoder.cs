/*
 * Subscribes to a searcher's Gobbled event and, whenever it fires, converts the whole matched
 * sentence to UTF-8 bytes and passes their Base64 text to the callback.
 */
using System;
using System.Text;

namespace GobbleGobble
{
    public class GobbleEncoder
    {
        private readonly Action<string> _onComplete;

        public GobbleEncoder(GobbleSearcher searcher, Action<string> onComplete)
        {
            _onComplete = onComplete;
            searcher.Gobbled += EncodeBase64;
        }

        private void EncodeBase64(object source, GobbleEventArgs args)
        {
            var bytes = Encoding.UTF8.GetBytes(args.Sentence);
            _onComplete.Invoke(Convert.ToBase64String(bytes));
        }
    }
}

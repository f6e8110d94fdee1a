/*
 * Carries the full input line and the search string found in it to each Gobbled handler.
 */
namespace GobbleGobble
{
    public class GobbleEventArgs
    {
        public string Sentence { get; }
        public string Nonsense { get; }

        public GobbleEventArgs(string sentence, string nonsense)
        {
            Sentence = sentence;
            Nonsense = nonsense;
        }
    }
}

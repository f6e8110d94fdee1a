/*
 * Delegate shapes that link the phrase search to the processors and to the final output.
 */
namespace GobbledyGook.Delegates
{
    public delegate void PhraseFound(string input, string phrase);
    public delegate void ProcessingComplete(string processed);
}

/*
 * Contract for a processor fed by phrase events that announces its result through an event.
 */
using GobbledyGook.Delegates;

namespace GobbledyGook.Processors
{
    public interface IStringProcessor
    {
        event ProcessingComplete OnProcessingComplete;
        void Process(string input, string phrase);
    }
}

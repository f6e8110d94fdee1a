/*
 * Contract for building string processors and hooking them to a searcher's phrase event and to a
 * completion callback.
 */
using System.Collections.Generic;
using GobbledyGook.Search;
using GobbledyGook.Processors;
using GobbledyGook.Delegates;

namespace GobbledyGook.Initializer
{
    public interface IProcessorInitializer
    {
        IEnumerable<IStringProcessor> Initialize(ISearch searcher, ProcessingComplete onProcessingComplete);
    }
}

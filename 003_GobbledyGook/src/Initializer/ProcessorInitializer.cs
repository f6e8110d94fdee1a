/*
 * Builds four processors and wires each one between the searcher's phrase event and the caller's
 * completion callback. One search then runs every processor in turn.
 */
using System.Collections.Generic;
using GobbledyGook.Search;
using GobbledyGook.Delegates;
using GobbledyGook.Processors;

namespace GobbledyGook.Initializer
{
    public class ProcessorInitializer : IProcessorInitializer
    {
        public IEnumerable<IStringProcessor> Initialize(ISearch searcher, ProcessingComplete onProcessingComplete)
        {
            var base64Encoder = new Base64Encoder();
            var balderdasher = new Balderdasher();
            var wordRandomizer = new WordRandomizer();
            var positionRandomizer = new PositionRandomizer();
            var processors = new List<IStringProcessor>
            {
                base64Encoder,
                balderdasher,
                wordRandomizer,
                positionRandomizer
            };

            // Subscription order sets run order. A found phrase reaches Base64Encoder,
            // Balderdasher, WordRandomizer, then PositionRandomizer, all synchronously, and each
            // result reaches the callback before the next processor starts.
            foreach (var processor in processors)
            {
                searcher.OnPhraseFound += processor.Process;
                processor.OnProcessingComplete += onProcessingComplete;
            }

            return processors;
        }
    }
}

/*
 * Runs four console programs end to end through ProgramRunner.Run, feeding scripted input and
 * comparing the printed lines, and also drives GobbleSearcher directly with a throwing handler.
 * Output is split on Environment.NewLine, so text ending in a newline gives a final empty string,
 * and text ending in a prompt gives that prompt as the last element. Where output is random, a
 * test fixes the word positions and checks that the scrambled word is an anagram by comparing the
 * sorted letters.
 */
using System;
using System.Linq;
using System.Reflection;
using GobbleGobble;
using Xunit;
using static Tests.ProgramRunner;

namespace Tests
{
    public class TestPrototypeTests
    {
        private static readonly Assembly Program = typeof(TestPrototype.WordFinder).Assembly;

        [Fact]
        public void LineWithTheWordIsAnnouncedEncodedAndReplaced()
        {
            var lines = Run(Program, "this is gobbledygook here\n");

            Assert.Equal(new[]
            {
                "Please enter a line of text:",
                "Found nonsense!",
                "dGhpcyBpcyBnb2JibGVkeWdvb2sgaGVyZQ==",
                "this is balderdash here",
                "Hello World!",
                ""
            }, lines);
        }

        [Fact]
        public void LineWithoutTheWordPrintsOnlyHelloWorld()
        {
            var lines = Run(Program, "nothing to see\n");

            Assert.Equal(new[] { "Please enter a line of text:", "Hello World!", "" }, lines);
        }
    }

    public class GobbleGobbleTests
    {
        private static readonly Assembly Program = typeof(GobbleSearcher).Assembly;

        [Fact]
        public void SentenceWithTheWordTwiceIsAnnouncedEncodedReplacedAndScrambledThenZeroEnds()
        {
            // The expected output ends with the prompt printed before "0" was read, so the line
            // after it never shows up.
            var lines = Run(Program, "a gobbledygook and gobbledygook\n0\nnever read\n");

            Assert.Equal(6, lines.Length);
            Assert.Equal("Enter a sentence (0 to exit)", lines[0]);
            Assert.Equal("> Found Nonsense!", lines[1]);
            Assert.Equal("YSBnb2JibGVkeWdvb2sgYW5kIGdvYmJsZWR5Z29vaw==", lines[2]);
            Assert.Equal("a balderdash and balderdash", lines[3]);
            var words = lines[4].Split(' ');
            // words[1] stands in for itself, so only its position is fixed, and both occurrences
            // must be scrambled the same way.
            Assert.Equal(new[] { "a", words[1], "and", words[1] }, words);
            Assert.Equal(Sorted("gobbledygook"), Sorted(words[1]));
            Assert.Equal("> ", lines[5]);
        }

        [Fact]
        public void SentenceWithoutTheWordPrintsNothingAndEndOfInputEnds()
        {
            // The two prompts share one line because neither is followed by a newline: one comes
            // before the sentence and one before end of input.
            var lines = Run(Program, "nothing to see\n");

            Assert.Equal(new[] { "Enter a sentence (0 to exit)", "> > " }, lines);
        }

        [Fact]
        public void ThrowingListenerIsReportedAndLaterListenersStillPrint()
        {
            var searcher = new GobbleSearcher("gobbledygook");
            searcher.Gobbled += Throw;
            // The replacer is not stored, and its line in the output shows that it still receives
            // the event.
            new GobbleReplacer(searcher, "balderdash", Console.WriteLine);

            var lines = Redirect("", () => searcher.GobbleSearch("some gobbledygook"));

            // The check is a prefix check, since more text follows "no worky!" in the report.
            Assert.StartsWith($"'{nameof(GobbleGobbleTests)}.{nameof(Throw)}' no worky! ", lines[0]);
            // The throwing handler was added first, so its report comes before the replacer's
            // line, and that line shows dispatch went on after the exception.
            Assert.Equal("some balderdash", lines[1]);
        }

        private void Throw(object sender, GobbleEventArgs e)
        {
            throw new InvalidOperationException();
        }
    }

    public class GobbledyGookTests
    {
        private static readonly Assembly Program = typeof(GobbledyGook.Program).Assembly;

        [Fact]
        public void BlankPhraseFindsTheDefaultWordAndEveryProcessorPrints()
        {
            // The empty second line accepts the default phrase. lines[0] to lines[2] hold the
            // prompts and lines[3] to lines[6] hold one line per processor.
            var lines = Run(Program, "I say gobbledygook now\n\n");

            Assert.Equal(8, lines.Length);
            Assert.Equal("Base64Encoder: SSBzYXkgZ29iYmxlZHlnb29rIG5vdw==", lines[3]);
            Assert.Equal("Balderdasher: I say balderdash now", lines[4]);
            var scrambled = lines[5].Split(' ');
            Assert.Equal(new[] { "WordRandomizer:", "I", "say", scrambled[3], "now" }, scrambled);
            Assert.Equal(Sorted("gobbledygook"), Sorted(scrambled[3]));
            Assert.StartsWith("PositionRandomizer: ", lines[6]);
            // Skip(1) drops the label, and RemoveEmptyEntries ignores any extra spaces left around
            // the moved word.
            var words = lines[6].Split(' ', StringSplitOptions.RemoveEmptyEntries).Skip(1).ToList();
            Assert.Single(words, "gobbledygook");
            words.Remove("gobbledygook");
            Assert.Equal(new[] { "I", "say", "now" }, words);
        }

        [Fact]
        public void PhraseTheUserGivesReplacesTheDefault()
        {
            var lines = Run(Program, "I say hocus pocus, not gobbledygook\nhocus pocus\n");

            // Only the user's phrase is replaced, so the default word is left as written.
            Assert.Equal("Balderdasher: I say balderdash, not gobbledygook", lines[4]);
        }

        [Fact]
        public void InputWithoutThePhrasePrintsNothingAfterThePrompts()
        {
            var lines = Run(Program, "nothing to see\n\n");

            Assert.Equal(new[] { "Enter input string:", "> Enter phrase to find (default: gobbledygook):", "> ", "" }, lines);
        }
    }

    public class ConsoleApplication2Tests
    {
        /// <summary>
        /// Loaded by name rather than through one of its types, unlike the other test classes.
        /// </summary>
        private static readonly Assembly Program = Assembly.Load("ConsoleApplication2");

        [Fact]
        public void TextWithTheWordIsAnnouncedReplacedEncodedAndScrambled()
        {
            var lines = Run(Program, "the gobbledygook text\n");

            // The scrambled word is expected exactly, and the two empty strings are a printed
            // blank line plus the one left after the last newline.
            Assert.Equal(new[]
            {
                "Insert text: ",
                "found nonsense",
                "the balderdash text",
                "dGhlIGdvYmJsZWR5Z29vayB0ZXh0",
                "the gkodlebogyob text",
                "",
                ""
            }, lines);
        }

        [Fact]
        public void TextWithoutTheWordPrintsOnlyTheBlankLine()
        {
            var lines = Run(Program, "nothing to see\n");

            // The blank line is printed even when the word is not found.
            Assert.Equal(new[] { "Insert text: ", "", "" }, lines);
        }
    }
}

using System;

namespace TestPrototype
{
    class Program
    {
        static void Main(string[] args)
        {
            var wordFinder = new WordFinder();

            wordFinder.FoundWordEvent += wordFinder_FoundWordEvent;

            // get some input
            Console.WriteLine($"Please enter a line of text:");
            // ReadLine returns null at end of input, which is taken as an empty line.
            var input = Console.ReadLine() ?? "";
            // Only this word triggers the encode-and-replace branch; matching is case-sensitive
            // ordinal.
            var tuple = (input, "gobbledygook");




            var result = wordFinder.FindWord(tuple);
            if (result)
            {
                var converter = new Base64Converter();

                // sweet encoding
                converter.Base64ConverterHandlerEvent += base64Converter_Base64ConverterHandlerEvent;
                // The encoded text is printed by the subscribed handler, so the returned value is
                // not needed here.
                converter.Convert(input);

                var replacer = new WordReplacer();

                // Reuses the finder's handler, so the replaced line prints exactly like the "found"
                // message.
                replacer.ReplaceWordEvent += wordFinder_FoundWordEvent;
                replacer.ReplaceWord(Tuple.Create(input, "gobbledygook", "balderdash"));
            }


            Console.WriteLine("Hello World!");
            Console.ReadLine();
        }


        private static void wordFinder_FoundWordEvent(object sender, CustomEventArgs args)
        {
            Console.WriteLine(args.Message);
        }

        private static void base64Converter_Base64ConverterHandlerEvent(object sender, RandomArgs args)
        {
            Console.WriteLine(args.AnotherMessage);
        }
    }
}

/*
 * Encodes a string as Base64 of its UTF-8 bytes, raises an event carrying the encoded text and
 * then returns that same text to the caller.
 */
using System;

namespace TestPrototype
{
    public class Base64Converter
    {
        public delegate void Base64ConverterHandler(object source, RandomArgs args);

        public event Base64ConverterHandler Base64ConverterHandlerEvent;

        public string Convert(string inputData)
        {
            string encoded = Base64Encode(inputData);

            // Handlers run synchronously before the return, so an exception thrown by one escapes
            // Convert.
            OnBase64ConverterHandlerEvent(encoded);

            return encoded;
        }

        private void OnBase64ConverterHandlerEvent(string inputData)
        {
            Base64ConverterHandlerEvent?.Invoke(this, new RandomArgs(inputData));
        }

        private static string Base64Encode(string plainText)
        {
            // For example "hi" gives bytes 0x68 0x69, encoded as "aGk=".
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }
    }

    public class RandomArgs
    {
        public RandomArgs(string stringInput)
        {
            AnotherMessage = stringInput;
        }

        public string AnotherMessage { get; set; }
    }
}

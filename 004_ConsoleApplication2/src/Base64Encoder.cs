/*
 * Prints the Base64 form of a string's UTF-8 bytes as one handler of the search event.
 */
using System;
using System.Text;

namespace ConsoleApplication2
{
    class Base64Encoder
    {
        public static void Encode(string input)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(input);
            // For example, "Hi" gives bytes 0x48 0x69 and prints "SGk=".
            var encodedString = System.Convert.ToBase64String(plainTextBytes);

            Console.WriteLine(encodedString);
        }
    }
}

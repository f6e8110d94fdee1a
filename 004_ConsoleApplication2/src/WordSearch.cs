/*
 * Raises an event carrying the whole unchanged input when it contains the target word, so each
 * subscriber prints its own version.
 */
using System;

namespace ConsoleApplication2
{
    class WordSearch
    {
        public delegate void FoundNonsenseEventHandler(string source);

        public event FoundNonsenseEventHandler OnFoundNonsense;
        public void Search(string input)
        {
            string required = "gobbledygook";
            int index = input.IndexOf(required);
            // Any position counts, including 0 at the very start.
            if(index>=0)
            {
                Console.WriteLine("found nonsense");
                OnFoundNonsense(input);
            }
            
            
            // Printed whether or not a match was found.
            Console.WriteLine("");
           
        }
    }
}

/*
 * Checks an input line for one fixed search string and, on a match, calls each Gobbled subscriber
 * in turn with the line and that string. A subscriber that throws is reported on the console.
 */
using System;

namespace GobbleGobble
{
    public class GobbleSearcher
    {
        public EventHandler<GobbleEventArgs> Gobbled;
        private readonly string _searchString;

        public GobbleSearcher(string searchString)
        {
            _searchString = searchString;
        }

        public void GobbleSearch(string input)
        {
            // Contains compares ordinally and case-sensitively, so "Gobbledygook" does not match
            // "gobbledygook".
            if (input.Contains(_searchString))
                OnSafeGobble(input, _searchString);
        }

        private void OnSafeGobble(string sentence, string nonsense)
        {
            if (Gobbled == null) return;
            // Calling each handler on its own lets the later ones still run after an earlier one
            // throws.
            foreach (Delegate d in Gobbled.GetInvocationList())
            {
                try
                {
                    d.DynamicInvoke(this, new GobbleEventArgs(sentence, nonsense));
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"'{d.Target.GetType().Name}.{d.Method.Name}' no worky! {ex.Message}");
                }
            }
        }
    }
}

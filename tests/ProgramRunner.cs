using System;
using System.IO;
using System.Reflection;
using Xunit;

// Console is process-wide, so tests that redirect it must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public static class ProgramRunner
    {
        /// <summary>
        /// Runs a program's Main as a user would, with the given console input, and returns the
        /// lines it prints.
        /// </summary>
        public static string[] Run(Assembly program, string input)
        {
            return Redirect(input, () =>
            {
                var main = program.EntryPoint;
                main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { new string[0] });
            });
        }

        public static string[] Redirect(string input, Action action)
        {
            var (stdin, stdout) = (Console.In, Console.Out);
            var output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetIn(stdin);
                Console.SetOut(stdout);
            }

            return output.ToString().Split(Environment.NewLine);
        }

        public static string Sorted(string letters)
        {
            var chars = letters.ToCharArray();
            Array.Sort(chars);
            return new string(chars);
        }
    }
}

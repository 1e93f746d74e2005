using System;
using System.IO;

namespace Ellemex.License.Tests
{
    /// <summary>
    /// The engine prints to standard output and keeps the started application for the whole
    /// process, so the tests that read either run one at a time in this collection.
    /// </summary>
    internal static class StandardOutput
    {
        internal const string Collection = "Engine state and standard output";

        internal static string Capture(Action action)
        {
            TextWriter previous = Console.Out;
            StringWriter writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(previous);
            }
            return writer.ToString();
        }
    }
}

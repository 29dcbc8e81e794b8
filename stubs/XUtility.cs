// Stand-in for SGP.XUtility, an outside library that cannot be had. It holds only what
// BaltieConsole uses, written from those callers.
using System;
using System.Threading;

namespace SGP.XUtility
{
    public static class XConsoleUtility
    {
        public static void Write(string text)
        {
            Console.Write(text);
        }

        /// <summary>
        /// Waits for one key press.
        /// </summary>
        public static void WaitForKey()
        {
            Console.ReadKey(true);
        }

        /// <summary>
        /// Waits for one key press for at most the given number of seconds.
        /// </summary>
        public static void WaitForKey(int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                if (Console.KeyAvailable)
                {
                    Console.ReadKey(true);
                    return;
                }
                Thread.Sleep(50);
            }
        }
    }

    public class XThreadAbortException : Exception
    {
    }
}

namespace SGP.XUtility.XMath
{
    public static class XMath
    {
        public static class RandomGenerator
        {
            private static readonly System.Random generator = new System.Random();

            /// <summary>
            /// A random number from min to max, both included.
            /// </summary>
            public static int Random(int min, int max)
            {
                return generator.Next(min, max + 1);
            }
        }
    }
}

// Nothing from this namespace is used; BaltieConsole only names it in a using.
namespace SGP.XUtility.Stack
{
}

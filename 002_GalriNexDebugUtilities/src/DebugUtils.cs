using System;
using System.Diagnostics;

namespace GalriNex.DebugUtilities
{
    public class DebugUtils
    {
        public static void WriteLine(string source)
        {
        }

        public static void WriteLine(string source, Exception exception)
        {
        }

        public static void WriteLine(string source, Exception exception, object sourceObject)
        {
            try
            {
                if (sourceObject != null)
                {
                    // ToString runs only for its side effects; the result is discarded and any
                    // exception it throws is swallowed.
                    sourceObject.ToString();
                }
            }
            catch { }
        }

        public static void WriteLine(Exception exception)
        {
        }

        public static long GetCurrentProcessPrivateMemorySize64()
        {
            // Sampled when called, so comparing two calls shows growth between them.
            Int64 MemoryAfterExecution = Process.GetCurrentProcess().PrivateMemorySize64;
            return MemoryAfterExecution;
        }
    }
}

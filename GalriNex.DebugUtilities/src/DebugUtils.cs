/*
 * Sends messages, exceptions and an optional object's text to the Debug trace listeners, and
 * reports the current process's private memory in bytes.
 */
using System;
using System.Diagnostics;

namespace GalriNex.DebugUtilities
{
    public class DebugUtils
    {
        public static void WriteLine(string source)
        {
            Debug.WriteLine(source);
        }

        public static void WriteLine(string source, Exception exception)
        {
            // The source string is passed as the category, so listeners print it as a prefix
            // before the exception text.
            Debug.WriteLine(exception, source);
        }

        public static void WriteLine(string source, Exception exception, object sourceObject)
        {
            // The exception is written before the try block, so a failing ToString cannot stop it
            // from being logged.
            Debug.WriteLine(exception, source);
            try
            {
                if (sourceObject != null)
                {
                    // The object's text is written too; any exception its ToString throws is swallowed.
                    Debug.WriteLine(sourceObject.ToString());
                }
            }
            catch { }
        }

        public static void WriteLine(Exception exception)
        {
            Debug.WriteLine(exception);
        }

        public static long GetCurrentProcessPrivateMemorySize64()
        {
            // Reads a fresh snapshot each call, in bytes.
            return Process.GetCurrentProcess().PrivateMemorySize64;
        }
    }
}

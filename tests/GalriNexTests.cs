/*
 * Checks the GalriNex helpers. Constants must hold fixed bounds. Distinct with
 * CurveDataIndexComparer must keep the first curve of each index. Every DebugUtils.WriteLine
 * overload must write its source, exception and object text to the Trace listeners, and the
 * process memory size must read as positive.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using GalriNex.DebugUtilities;
using GalriNex.Geometry;
using Xunit;

namespace Tests
{
    public class GalriNexTests
    {
        [Fact]
        public void ConstantsBoundAnOpenIntervalAroundZero()
        {
            Assert.Equal(-1e18, Constants.DOUBLE_MIN_VALUE);
            Assert.Equal(1e18, Constants.DOUBLE_MAX_VALUE);
        }

        [Fact]
        public void DistinctKeepsTheFirstCurveOfEachIndex()
        {
            // ToArray fixes the objects; without it each enumeration would build new CurveData,
            // and the reference comparison would fail. Indexes 3, 1, 3, 2, 1 keep positions 0, 1
            // and 3.
            var curves = new[] { 3, 1, 3, 2, 1 }.Select(i => new CurveData { Index = i }).ToArray();
            var kept = curves.Distinct(new CurveDataIndexComparer()).ToArray();
            Assert.Equal(new[] { curves[0], curves[1], curves[3] }, kept);
        }

        private class ThrowingToString
        {
            /// <summary>
            /// Its ToString throws, so the fourth call checks that WriteLine still writes its
            /// source and exception and lets that error not escape.
            /// </summary>
            public override string ToString() { throw new InvalidOperationException("no text"); }
        }

        [Fact]
        public void WriteLineOverloadsReachTheTraceListeners()
        {
            var text = new StringWriter();
            var listener = new TextWriterTraceListener(text);
            // Trace.Listeners is process-wide, so removing the listener in finally keeps it from
            // catching later tests' output.
            Trace.Listeners.Add(listener);
            try
            {
                DebugUtils.WriteLine("first source");
                DebugUtils.WriteLine("second source", new ArgumentException("second fault"));
                DebugUtils.WriteLine("third source", new ArgumentException("third fault"), "third object");
                DebugUtils.WriteLine("fourth source", new ArgumentException("fourth fault"), new ThrowingToString());
                DebugUtils.WriteLine("fifth source", new ArgumentException("fifth fault"), null);
                DebugUtils.WriteLine(new ArgumentException("sixth fault"));
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
            // Each text is only looked for anywhere in the output, so order and formatting go
            // unchecked.
            foreach (var expected in new[] { "first source", "second source", "second fault", "third source", "third fault", "third object",
                "fourth source", "fourth fault", "fifth source", "fifth fault", "sixth fault" })
                Assert.Contains(expected, text.ToString());
            Assert.True(DebugUtils.GetCurrentProcessPrivateMemorySize64() > 0);
        }
    }
}

/*
 * Runs the Reflection_Class_Details program's entry point on this test assembly's path, capturing
 * console output, and checks that the output describes Sample's name, property, method and
 * parameters.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace @ref.Tests
{
    public class Sample
    {
        public int Size { get; set; }
        public void Add(int first, string second) { }
    }

    public class ProgramTests
    {
        [Fact]
        public void PrintsClassPropertiesMethodsAndParameters()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // An empty input reader makes any console read hit end of input instead of waiting.
            Console.SetIn(new StringReader(""));
            // The string array is wrapped in an object array so it arrives as the entry point's
            // single argument.
            Assembly.Load("Reflection_Class_Details").EntryPoint
                .Invoke(null, new object[] { new[] { typeof(Sample).Assembly.Location } });
            // Splitting into lines makes each assertion match a whole line exactly.
            var lines = output.ToString().Split(Environment.NewLine);
            Assert.Contains("Class name: ref.Tests.Sample", lines);
            Assert.Contains("Property: Int32 Size", lines);
            Assert.Contains("Method: Void Add(Int32, System.String)", lines);
            Assert.Contains("Parameter: Int32 first", lines);
            Assert.Contains("Parameter: System.String second", lines);
        }
    }
}

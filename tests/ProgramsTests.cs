using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs each program's entry point as its start does, with standard output captured. Console
    /// output is process-wide, so all of these stay in one class, which xunit runs one at a time.
    /// </summary>
    public class ProgramsTests
    {
        private static readonly string NL = Environment.NewLine;

        private static string Run(string program)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Assembly.Load(program).EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void HelloWorldGreetsOnTwoLines()
        {
            Assert.Equal("Hi!\nI am friendly." + NL, Run("001_HelloWorld"));
        }

        [Fact]
        public void VariablesAndScopeKeepsEachScopesValues()
        {
            string constructor = "ScopeSample Constructor" + NL + "classmember_X = 111" + NL + "classmember_Y = 0" + NL;
            Assert.Equal(
                "Start Of Main" + NL + constructor +
                "ClassMethod" + NL + "local_A = 44" + NL + "local_B = 44" + NL +
                "local_A = 0" + NL + "local_B = 11" + NL + constructor +
                "groupingscopelocal_F = 22" + NL + "groupingscopelocal_F = 33" + NL + "local_B = 33" + NL +
                "End Of Main" + NL,
                Run("002_VariablesAndScope"));
        }

        [Fact]
        public void BlastFurnaceReplacesDeadLightsAndResetsTheTemperature()
        {
            string output = Run("003_blast");

            // The text before each "Blasting" is that blast's light: it dies on every sixth.
            string[] blasts = output.Split("Blasting");
            Assert.Equal(21, blasts.Length);
            Assert.StartsWith("Illum Device On" + NL + "Device is Illuminated" + NL, blasts[0]);
            Assert.Equal(new[] { 5, 11, 17 },
                Enumerable.Range(0, 20).Where(i => blasts[i].Contains("Illumination Device dead" + NL + "Getting New Illum Device")));
            Assert.Equal(17, output.Split("Device is Illuminated").Length - 1);

            // One degree down a blast, set to 310 on the eleventh when it drops below 290.
            int[] temperatures = output.Split(NL).Where(line => line.StartsWith("Temperature: "))
                .Select(line => int.Parse(line.Substring("Temperature: ".Length))).ToArray();
            Assert.Equal(Enumerable.Range(290, 10).Reverse().Append(310).Concat(Enumerable.Range(301, 9).Reverse()), temperatures);
            Assert.Contains("Blasting" + NL + "Temperature set" + NL + "Temperature: 310" + NL, output);
            Assert.EndsWith("Temperature: 301" + NL + "Done" + NL, output);
        }

        [Fact]
        public void SampleXmlBuilderPrintsTheDocument()
        {
            Assert.Equal("<TheRoot>The Root Value<Field1>The Field1 Value</Field1><Field2>The Field 2 Value</Field2></TheRoot>" + NL,
                Run("004_XML"));
        }
    }
}

/*
 * Checks the exact console output of three sample programs by invoking each assembly's entry point
 * with Console.Out redirected to a string. Each test reaches its assembly through a type it
 * contains and compares against lines joined with the platform newline.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace DesignPatterns.Tests
{
    /// <summary>
    /// Runs each program's own Main and checks all it prints; one class, so these never capture
    /// Console.Out in parallel.
    /// </summary>
    public class ProgramTests
    {
        private static string RunMain(Assembly program)
        {
            var original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Passing null arguments fits only a parameterless Main; a Main taking string[]
                // would make Invoke throw a parameter count mismatch.
                program.EntryPoint.Invoke(null, null);
            }
            finally
            {
                // Console.Out is process-wide, so it is restored even when Main throws; otherwise
                // later output would keep going into this StringWriter.
                Console.SetOut(original);
            }
            return output.ToString();
        }

        private static string Lines(params string[] lines)
        {
            // Example: Lines("a", "b") gives "a\nb\n" where the newline is "\n", matching output
            // in which every line, the last included, ends with a newline.
            return string.Join(Environment.NewLine, lines) + Environment.NewLine;
        }

        [Fact]
        public void BuilderProgramPrintsBothCarsWithEveryField()
        {
            var output = RunMain(typeof(BuilderPattern.Product.Vehicle).Assembly);

            // Body and doors come before transmission here, unlike the builder's step order, and
            // the dashed line appears only between the two cars.
            Assert.Equal(Lines(
                "Model: Ford Explorer",
                "Engine: 2.3L EcoBoost I-4",
                "Body: SUV",
                "Doors: 4",
                "Transmission: 10-speed automatic",
                "Accessories:",
                "\tThird-row seating",
                "\tRoof rails",
                "---------------------------------------------",
                "Model: Lincoln Aviator",
                "Engine: 3.0L twin-turbo V6",
                "Body: SUV",
                "Doors: 4",
                "Transmission: 10-speed automatic",
                "Accessories:",
                "\tRevel audio system",
                "\tPanoramic roof"), output);
        }

        [Fact]
        public void PrototypeProgramPrintsEachClonesValues()
        {
            var output = RunMain(typeof(PrototypePattern.ConcretePrototype.Commander).Assembly);

            Assert.Equal(Lines("Firepower: 20, Armor: 15", "Firepower: 10, Armor: 9"), output);
        }

        [Fact]
        public void SingletonProgramReadsBackTheOneInstance()
        {
            var output = RunMain(typeof(SingletonPattern.Singleton.ApplicationState).Assembly);

            Assert.Equal(Lines("sampleuser", "1024", "True"), output);
        }
    }
}

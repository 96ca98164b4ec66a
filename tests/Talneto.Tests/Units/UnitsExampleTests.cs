/*
 * Runs the example program's Main in-process three times, with console output and culture
 * redirected. It then checks the exit codes and the text written for a conversion, an unknown code
 * and a template.
 */
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace Talneto.Tests.Units
{
    // The example initializes the library, which registers into UnitsNet's abbreviation cache.
    [Collection("Abbreviations")]
    public class UnitsExampleTests
    {
        [Fact]
        public void PrintsAValueInTheSystemsUnitOrATemplateAndRefusesAnUnknownCode()
        {
            var output = new StringWriter();
            var error = new StringWriter();
            // The previous writers and culture are kept so they can be restored afterwards.
            var (oldOut, oldError, oldCulture) = (Console.Out, Console.Error, CultureInfo.CurrentCulture);
            Console.SetOut(output);
            Console.SetError(error);
            // A fixed culture makes the output "1,500" and "457.2" regardless of the machine's
            // settings.
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            try
            {
                // 1500 × 0.3048 = 457.2 m. Exit code 0 means success, and 1 is returned for the
                // unknown code on the next line.
                Assert.Equal(0, UnitsExample.Program.Main(new[] { "de", "1500 ft", "metric" }));
                Assert.Equal(1, UnitsExample.Program.Main(new[] { "nope", "1500 ft" }));
                Assert.Equal(0, UnitsExample.Program.Main(new[] { "--template", "acoustic slowness, log" }));
            }
            finally
            {
                // Restoring inside finally puts the console back even when an assertion in the try
                // block throws.
                Console.SetOut(oldOut);
                Console.SetError(oldError);
                CultureInfo.CurrentCulture = oldCulture;
            }

            // Tests running beside this one may write to the console too.
            Assert.Contains("1,500 ft = 457.2 m (Metric)" + Environment.NewLine, output.ToString());
            Assert.Contains("unknown quantity code: nope" + Environment.NewLine, error.ToString());
            // This checks that the template line names the quantity, its storage type and its
            // scale.
            Assert.Contains("Acoustic Slowness, log: quantity AcousticSlowness, Float64 Continuous, scale LogarithmicReversed", output.ToString());
        }
    }
}

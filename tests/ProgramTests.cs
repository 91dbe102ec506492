/*
 * Runs the CShp_LinqOrderBy program's entry point in-process with empty standard input and
 * captured standard output, then compares the printed lines with a fixed list.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;

namespace CShp_LinqOrderBy.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void Main_ListsDatedStudentsByDateThenTheRestInListOrder()
        {
            // The original culture and console streams are saved so the finally block can restore
            // them even if Main throws.
            var culture = CultureInfo.CurrentCulture;
            var input = Console.In;
            var output = Console.Out;
            var writer = new StringWriter();
            try
            {
                // Invariant culture fixes dates as MM/dd/yyyy HH:mm:ss, so "02/04/2019" reads as
                // February 4.
                CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
                // Any read from standard input reaches end of input at once instead of waiting.
                Console.SetIn(new StringReader(""));
                Console.SetOut(writer);
                Assembly.Load("CShp_LinqOrderBy").EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
                Console.SetIn(input);
                Console.SetOut(output);
            }

            // Blank lines are dropped; students without a date print only " - name" and come after
            // the date-sorted ones.
            Assert.Equal(new[]
            {
                "02/04/2019 00:00:00 - Vitória",
                "02/05/2019 00:00:00 - Carolina",
                "02/10/2019 00:00:00 - José",
                "02/11/2019 00:00:00 - Paulo",
                "03/02/2019 00:00:00 - Amanda",
                " - Cristina",
                " - Samuel",
                " - Beatriz",
            }, writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}

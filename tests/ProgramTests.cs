/*
 * Runs each sample program in-process and compares everything it writes to Console with an exact
 * expected string. Run loads the named assembly, invokes its entry point with an empty argument
 * array, and captures Console output in a StringWriter. It also sets the current culture to
 * invariant while the program runs. Both the writer and the culture are restored in finally, even
 * when the program throws, so later tests start from the original state. Lines builds the expected
 * text.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;

namespace SampleTests
{
    // All tests are in one class, so xunit runs them one at a time: they share Console.
    public class ProgramTests
    {
        /// <summary>
        /// Any exception from the entry point reaches the caller wrapped in
        /// TargetInvocationException, after the writer and culture have been restored.
        /// </summary>
        static string Run(string assemblyName)
        {
            TextWriter original = Console.Out;
            CultureInfo culture = CultureInfo.CurrentCulture;
            StringWriter output = new StringWriter();
            try
            {
                Console.SetOut(output);
                // The invariant culture uses a dot as the decimal separator, so FuncSample01's
                // "17.6" matches whatever the machine's locale is.
                CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
                Assembly.Load(assemblyName).EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(original);
                CultureInfo.CurrentCulture = culture;
            }
            return output.ToString();
        }

        static string Lines(params string[] lines)
        {
            // Every line ends with Environment.NewLine, including the last one, just as WriteLine
            // writes it. For example, Lines("25", "15") gives "25\n15\n" on Unix.
            return string.Join(Environment.NewLine, lines) + Environment.NewLine;
        }

        [Fact]
        public void PredicateSample01PrintsValuesGreaterThanTenThreeTimes()
        {
            Assert.Equal(Lines("43,12,23,86,49,", "43,12,23,86,49,", "43,12,23,86,49,"), Run("PredicateSample01"));
        }

        [Fact]
        public void ActionSample01PrintsSumAndMessage()
        {
            Assert.Equal(Lines("110", "The first line of a message", "The second line of a message",
                "The third line of a message"), Run("ActionSample01"));
        }

        [Fact]
        public void ActionSample02PrintsNamesAndRobots()
        {
            // Assert.Equal compares the strings exactly, so the doubled and trailing spaces in the
            // last two robot lines must match.
            Assert.Equal(Lines("Elimelech", "Zrubavel", "Havakuk", "Yerachmiel",
                "My name is Wall-E", "My name is Rodriguez", "My name is HAL 9000", "My name is ASIMO",
                "My name is Rosie ", "My name is  Optimus Prime "), Run("ActionSample02"));
        }

        [Fact]
        public void FuncSample01PrintsSquareProductAndSum()
        {
            Assert.Equal(Lines("25", "15", "17.6"), Run("FuncSample01"));
        }

        [Fact]
        public void FuncSample02PrintsAllSixDemonstrations()
        {
            // The separator is expected after each "Count = n" block below.
            string stars = "***************";
            Assert.Equal(Lines("The average string length is 8.5.",
                "Elimelech", "Fruma", "Havakuk", "Pirhiya", "Yerachmiel", "Yona", "Zalman", "Zelda", "Zrubavel",
                "Yona", "Zelda", "Fruma", "Zalman", "Havakuk", "Pirhiya", "Zrubavel", "Elimelech", "Yerachmiel",
                "Zrubavel", "Zelda", "Zalman", "Yona", "Yerachmiel", "Pirhiya", "Havakuk", "Fruma", "Elimelech",
                "Zrubavel", "Elimelech", "Havakuk", "Yerachmiel", "Pirhiya",
                "Count = 3", "Zelda", "Zrubavel", "Zalman", stars, "Count = 1", "Elimelech", stars,
                "Count = 1", "Havakuk", stars, "Count = 2", "Yerachmiel", "Yona", stars,
                "Count = 1", "Pirhiya", stars, "Count = 1", "Fruma", stars), Run("FuncSample02"));
        }
    }
}

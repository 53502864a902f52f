/*
 * Checks both ArgumentsLibrary parsers, the one for an argument array as a program start passes it
 * and the one for a raw command line, by comparing each result in order as "name=value" strings.
 */
using System.Linq;
using ArgumentsLibrary;
using Xunit;

namespace RP6Remotrol.Tests
{
    public class CommandLineArgumentsTests
    {
        /// <summary>
        /// Turning each parameter into one string lets a single Assert.Equal check names, values
        /// and their order together.
        /// </summary>
        private static string[] Pairs(System.Collections.Generic.List<CommandLineArguments.CommandLineParameter> list)
        {
            return list.Select(p => p.Argument + "=" + p.Parameter).ToArray();
        }

        [Fact]
        public void ArrayAsTheProgramStartPassesIt()
        {
            // The array form lowercases names and keeps their dash, and a name with no word after
            // it gets an empty value.
            Assert.Equal(new[] { "-port=/dev/ttyUSB0", "-baud=38400", "-emulator=" },
                Pairs(CommandLineArguments.ParseCommandLineArguments(new[] { "-Port", "/dev/ttyUSB0", "-baud", "38400", "-EMULATOR" })));
        }

        [Fact]
        public void ArrayKeepsTheLastValueAndEmptyWordsAreValues()
        {
            // A word before the first name is dropped, the later of two values for a name wins,
            // and an empty word still counts as a value.
            Assert.Equal(new[] { "-a=y", "-b=" },
                Pairs(CommandLineArguments.ParseCommandLineArguments(new[] { "lead", "-a", "x", "y", "-b", "" })));
            Assert.Empty(CommandLineArguments.ParseCommandLineArguments(new string[0]));
        }

        [Fact]
        public void RawLineSplitsNamesValuesAndQuotedValuesWithDashes()
        {
            // The raw form drops the dash but keeps case, skips the program name and extra spaces,
            // and a quoted value keeps its dashes even when the closing quote is missing.
            Assert.Equal(new[] { "Port=COM3", "m=a -b", "v=" },
                Pairs(CommandLineArguments.ParseCommandLineArguments("prog.exe -Port   COM3 -m \"a -b\" -v")));
            Assert.Equal(new[] { "Port=COM3", "m=a -b" },
                Pairs(CommandLineArguments.ParseCommandLineArguments("-Port COM3 -m \"a -b")));
        }

        [Fact]
        public void RawLoneDashAndEmptyLineGiveNothing()
        {
            Assert.Equal(new[] { "x=1" }, Pairs(CommandLineArguments.ParseCommandLineArguments("- -x 1 - ")));
            Assert.Empty(CommandLineArguments.ParseCommandLineArguments(""));
        }
    }
}

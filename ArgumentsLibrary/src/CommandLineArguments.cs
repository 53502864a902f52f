/*
 * Splits command-line input into switch/value pairs, either from one raw string or from an already
 * tokenised array, and returns them in input order. Each overload walks its input once and builds
 * a fresh list. The string overload strips the leading dash and keeps the name's case. The array
 * overload keeps the dash and lowercases the name.
 */
using System;
using System.Collections.Generic;

namespace ArgumentsLibrary
{
    public static class CommandLineArguments
    {
        /// <summary>
        /// Holds one switch name and its value; the value is an empty string when the switch has
        /// none.
        /// </summary>
        public class CommandLineParameter
        {
            public string Argument { get; private set;}
            public string Parameter { get; private set; }

            public CommandLineParameter(string name, string parameter)
            {
                this.Argument = name;
                this.Parameter = parameter;
            }
        }

        /// <summary>
        /// Consumes arg from the front one switch at a time, shortening it after each piece. For
        /// example, `-out "my file" -v` gives ("out", "my file") and then ("v", "").
        /// </summary>
        public static List<CommandLineParameter> ParseCommandLineArguments(string arg)
        {
            var flagList = new List<CommandLineParameter>();

            while (arg.Length > 0)
            {
                var name = "";
                var parameter = "";

                // Text before the first dash is skipped, and input with no dash left ends the
                // loop.
                var indexOf = arg.IndexOf("-");
                if (indexOf >= 0)
                {
                    arg = arg.Substring(indexOf + 1, arg.Length - indexOf - 1);

                    // Get the argument
                    var indexOfSpace = arg.IndexOf(" ");
                    // The name runs to the next space, so `-a=b` yields the name "a=b" with no
                    // separate value.
                    if (indexOfSpace >= 0)
                    {
                        name = arg.Substring(0, indexOfSpace);
                        arg = arg.Substring(indexOfSpace, arg.Length - indexOfSpace);
                    }
                    else
                    {
                        name = arg.Substring(0, arg.Length);
                        arg = string.Empty;
                    }

                    // Skip over all spaces
                    var skip = 0;
                    // Leading spaces are dropped so the value or the next dash starts at index 0.
                    for (; skip < arg.Length && arg[skip] == ' '; skip++)
                    {
                    }
                    arg = arg.Substring(skip, arg.Length - skip);

                    // Is there a parameter
                    var indexOfDsh = arg.IndexOf("-");
                    var indexOfQuote = arg.IndexOf("\"");
                    // A quote counts only if it comes before the next dash, so in `-x -y "z"` the
                    // quoted text belongs to y, not x.
                    if (indexOfQuote >= 0 && (indexOfDsh < 0 || indexOfQuote < indexOfDsh))
                    {
                        // The value is the text between the quotes, and parsing resumes after the
                        // closing quote; a quote that is never closed ends with the line.
                        arg = arg.Substring(indexOfQuote + 1, arg.Length - indexOfQuote - 1);
                        indexOfQuote = arg.IndexOf("\"");
                        if (indexOfQuote < 0)
                        {
                            arg += "\"";
                            indexOfQuote = arg.Length - 1;
                        }
                        parameter = arg.Substring(0, indexOfQuote);
                        arg = arg.Substring(indexOfQuote + 1, arg.Length - indexOfQuote - 1);
                    }
                    else if (indexOfDsh != 0)
                    {
                        // This is reached when the remaining text does not start with a dash. That
                        // includes an empty remainder, where IndexOf gives -1 and the value
                        // becomes empty.
                        indexOfSpace = arg.IndexOf(" ");
                        if (indexOfSpace >= 0)
                        {
                            parameter = arg.Substring(0, indexOfSpace);
                            arg = arg.Substring(indexOfSpace, arg.Length - indexOfSpace);
                        }
                        else
                        {
                            parameter = arg.Substring(0, arg.Length);
                            arg = string.Empty;
                        }

                    }
                }
                else
                {
                    arg = string.Empty;
                }

                // A bare dash followed by a space gives an empty name, so it is dropped even if a
                // value was consumed after it.
                if (!string.IsNullOrEmpty(name))
                {
                    flagList.Add(new CommandLineArguments.CommandLineParameter(name, parameter));
                }
            }

            return flagList;
        }

        /// <summary>
        /// Each token starting with '-' opens a new switch, and the previous pending switch is
        /// emitted at that point.
        /// </summary>
        public static List<CommandLineParameter> ParseCommandLineArguments(string[] args)
        {
            var flagList = new List<CommandLineParameter>();

            var argument = string.Empty;
            var parameter = string.Empty;

            foreach(var arg in args)
            {
                // An empty token is treated as a value rather than a switch.
                var firstChar = arg.Length > 0 ? arg[0] : ' ';
                if (firstChar == '-')
                {
                    if (!string.IsNullOrEmpty(argument))
                    {
                        flagList.Add(new CommandLineArguments.CommandLineParameter(argument, parameter));
                    }
                    // A word before the first switch is no value of it.
                    parameter = string.Empty;
                    argument = arg.ToLower();
                }
                else
                {
                    // When several values follow one switch, only the last is kept, so `-a x y`
                    // gives ("-a", "y").
                    parameter = arg;
                }
            }

            // The final switch has no following dash to trigger its emission, so it is added here.
            if (!string.IsNullOrEmpty(argument))
            {
                flagList.Add(new CommandLineArguments.CommandLineParameter(argument, parameter));
            }

            return flagList;
        }
    }
}

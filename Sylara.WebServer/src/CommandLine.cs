using System;
using System.Collections.Generic;

namespace Sylara.WebServer
{
    /// <summary>
    /// This class encapsulates the arguments the application was
    /// invoked with on the command line.
    /// </summary>
    public class CommandLine
    {
        /// <summary>
        /// Keys keep the case given on the command line because the dictionary uses the default
        /// comparer.
        /// </summary>
        private Dictionary<string, string> options;
        private bool showHelp;

        /// <summary>
        /// A dictionary of arguments that use the switch/value syntax
        /// to set values.
        /// </summary>
        public Dictionary<string, string> Options
        {
            get { return options; }
        }

        /// <summary>
        /// <b>True</b> if the special "help" option was specified.
        /// </summary>
        public bool ShowHelp
        {
            get { return showHelp; }
        }

        /// <summary>
        /// Scans the command line for valid arguments and options.
        /// </summary>
        /// <param name="args">The arguments this application was invoked with.</param>
        public CommandLine(string[] args)
        {
            options = new Dictionary<string, string>();

            // Parse command line
            for (int i = 0; i < args.Length; i++)
            {
                // An empty argument throws IndexOutOfRangeException here; arguments not starting
                // with a switch character are ignored.
                if (args[i][0] == '/' || args[i][0] == '-')
                {
                    // We found a switch
                    int colon = args[i].IndexOf(':');
                    if (colon == -1)
                    {
                        // There's no value for the switch
                        string switchName = args[i].Substring(1);
                        // The help switch is matched case-insensitively, but "?" must match
                        // exactly, and neither is stored in Options.
                        if (String.Compare(switchName, "help", StringComparison.OrdinalIgnoreCase) == 0 ||
                            switchName.Equals("?"))
                        {
                            showHelp = true;
                        }
                        else
                        {
                            // A later switch with the same name overwrites an earlier one, so the
                            // last occurrence wins.
                            options[switchName] = String.Empty;
                        }
                    }
                    else
                    {
                        // We found a switch with a name/value pair
                        options[args[i].Substring(1, colon - 1)] = args[i].Substring(colon + 1);
                    }
                }
            }
        }
    }
}

/*
 * Runs one verb chosen by the first argument and returns that verb's exit code. Verbs that take a
 * file or folder match only when exactly two arguments are given, so "runtime" with no file falls
 * through to the usage text. That default returns 0 when no verb was given and 1 for an unknown
 * verb or a wrong argument count.
 */
using System;

namespace IxlaVel.Example
{
    // One verb a library: each does that library's caller's part.
    internal static class Program
    {
        private const string Usage = "usage: IxlaVel.Example.exe <verb> [args]; verbs: runtime <file.xml> | viewer <file.xml> | sqlite <file.db> | fpml | tree | licence <folder> | updates <folder>";

        /// <summary>
        /// Several verbs show Windows Forms windows, which need a single-threaded apartment on the
        /// main thread.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            string verb = args.Length > 0 ? args[0] : "";
            switch (verb)
            {
                case "runtime" when args.Length == 2:
                    return RuntimeVerb.Run(args[1]);
                case "viewer" when args.Length == 2:
                    return ViewerVerb.Run(args[1]);
                case "sqlite" when args.Length == 2:
                    return SqliteVerb.Run(args[1]);
                case "fpml":
                    return FpmlVerb.Run();
                case "tree":
                    return TreeVerb.Run();
                case "licence" when args.Length == 2:
                    return LicenceVerb.Run(args[1]);
                case "updates" when args.Length == 2:
                    return LicenceVerb.Updates(args[1]);
                default:
                    Console.WriteLine(Usage);
                    return verb.Length == 0 ? 0 : 1;
            }
        }
    }
}

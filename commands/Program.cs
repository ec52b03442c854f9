using System;
using System.Linq;

namespace CommandPrograms
{
    /// <summary>
    /// Runs a command program of the application by its own Main: the first argument names it, the others are
    /// handed to it. ateste2 TEXT DATE exits with its Main's code; reorganization takes no arguments.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            string[] rest = args.Skip(1).ToArray();
            switch (args.Length > 0 ? args[0] : "")
            {
                case "ateste2":
                    return GeneXus.Programs.ateste2.Main(rest);
                case "reorganization":
                    GeneXus.Programs.reorganization.Main();
                    return 0;
                default:
                    Console.Error.WriteLine("usage: CommandPrograms.exe ateste2 TEXT DD/MM/YYYY | reorganization");
                    return 2;
            }
        }
    }
}

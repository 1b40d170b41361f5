/*
 * Reads lines from the arguments, or from standard input when there are none, and logs each one at
 * the level named by its first word, matched without regard to case. The logger is set up first,
 * and log4net is shut down at the end so its appenders are closed before the process exits.
 */
using System;
using System.Collections.Generic;
using RichLogger;

namespace RichLoggerExample
{
    /// <summary>
    /// Logs each line (arguments, else standard input) at the level it starts with, default Info.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Logger.InitLogger();
            foreach (string line in args.Length > 0 ? args : ReadLines())
            {
                // The limit of 2 keeps any later spaces in the message: "warn disk  full" gives
                // "warn" and "disk  full". A line with no space leaves rest empty.
                string[] parts = line.Split(new[] { ' ' }, 2);
                string rest = parts.Length > 1 ? parts[1] : "";
                switch (parts[0].ToUpperInvariant())
                {
                    case "FATAL": Logger.Log.Fatal(rest); break;
                    case "ERROR": Logger.Log.Error(rest); break;
                    case "WARN": Logger.Log.Warn(rest); break;
                    case "INFO": Logger.Log.Info(rest); break;
                    case "DEBUG": Logger.Log.Debug(rest); break;
                    // A first word that is no level keeps the whole line, so "hello world" is
                    // logged at Info unchanged.
                    default: Logger.Log.Info(line); break;
                }
            }
            log4net.LogManager.Shutdown();
        }

        private static IEnumerable<string> ReadLines()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                yield return line;
            }
        }
    }
}

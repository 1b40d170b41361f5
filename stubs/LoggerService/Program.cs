// Stand-in for the logger service: the real server is not available, so this console program
// hosts the same contract over BasicHttpBinding and prints every event it receives.
using System;
using System.ServiceModel;
using System.Threading;
using RichLogger.LoggerService;

namespace LoggerService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class StandInLoggerService : ILoggerService
    {
        public bool Log(LoggingEvent[] loggingEvents)
        {
            foreach (LoggingEvent e in loggingEvents ?? new LoggingEvent[0])
            {
                // Time stamp (UTC), level, machine, application | message | exception, on one line.
                Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss.fff'Z'} {1} {2} {3} | {4} | {5}",
                    e.TimeStamp, e.LogLevel, e.MachineName, e.ApplicationName, e.Message,
                    (e.Exception ?? "").Replace(Environment.NewLine, " "));
            }
            return true;
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: LoggerService.exe ADDRESS   (e.g. http://127.0.0.1:8733/LoggerService/)");
                return 2;
            }
            ServiceHost host = new ServiceHost(new StandInLoggerService());
            host.AddServiceEndpoint(typeof(ILoggerService), new BasicHttpBinding(), args[0]);
            host.Open();
            Console.WriteLine("Logger service stand-in listening at " + args[0]);
            // Runs until the process is stopped (Ctrl+C or kill); standard input is not read.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}

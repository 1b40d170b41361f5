/*
 * Wraps a single log4net logger in a process-wide singleton, so calls go through Logger.Instance
 * and each level method forwards its message and optional exception to that logger unchanged.
 * Construction first publishes the log directory from AppSettings as a log4net global property and
 * only then obtains the logger. GetExceptionMessage flattens an exception chain into text.
 */
using log4net;
using System;
using System.Text;

namespace LorviBex.LorviBex_VSPackage
{
    internal class Logger
    {
        private readonly ILog log;
        private static readonly Logger instance;

        /// <summary>
        /// The static constructor runs once, before the first use of the type, so Instance is never
        /// null when read.
        /// </summary>
        static Logger()
        {
            instance = new Logger();
        }

        private Logger()
        {
            // Must come before GetLogger; this global property is where log4net configuration can
            // read the directory. An exception here surfaces as a TypeInitializationException on
            // first use.
            log4net.GlobalContext.Properties["LogDir"] = AppSettings.Instance.LogPath;
            log = log4net.LogManager.GetLogger(typeof(Logger));
        }

        public static Logger Instance
        {
            get
            {
                return instance;
            }
        }

        public void Error(string message, Exception ex)
        {
            log.Error(message, ex);
        }

        public void Error(string message)
        {
            log.Error(message);
        }

        public void Error(Exception ex)
        {
            log.Error(ex);
        }

        public void Info(string message)
        {
            log.Info(message);
        }

        public void Info(string message, Exception ex)
        {
            log.Info(message, ex);
        }

        public void Debug(string message)
        {
            log.Debug(message);
        }

        public void Debug(string message, Exception ex)
        {
            log.Debug(message, ex);
        }

        public void Warn(string message)
        {
            log.Warn(message);
        }

        public void Warn(string message, Exception ex)
        {
            log.Warn(message, ex);
        }

        /// <summary>
        /// Walks outer to inner, one line per message. Example: an outer exception "A" wrapping "B"
        /// yields "A", newline, "B", newline. A null argument returns an empty string.
        /// </summary>
        public string GetExceptionMessage(Exception ex)
        {
            StringBuilder sb = new StringBuilder();

            while (ex != null)
            {
                sb.AppendLine(ex.Message);
                ex = ex.InnerException;
            }

            return sb.ToString();
        }
    }
}

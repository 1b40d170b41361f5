using log4net.Config;

namespace RichLogger
{
    public static class Logger
    {
        private static log4net.ILog log;

        /// <summary>
        /// Logger instance
        /// </summary>
        public static log4net.ILog Log
        {
            get
            {
                // The first access creates the logger; simultaneous first calls may each call
                // GetLogger.
                if (log == null)
                {
                    log = log4net.LogManager.GetLogger(typeof(Logger));

                }
                return log;
            }
        }

        /// <summary>
        /// Init Logger overwritten instance.
        /// </summary>
        public static void InitLogger()
        {
            // Reads the log4net section of the application configuration, which creates and
            // activates the appenders.
            XmlConfigurator.Configure();
        }

        /// <summary>
        /// Log4Net Context properties
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="value">value</param>
        public static void SetProperty(string name, object value)
        {
            log4net.GlobalContext.Properties[name] = value;
        }
    }
}

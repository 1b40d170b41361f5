/*
 * Bridges log4net to the remote logging service. Each log4net event is copied into a service
 * LoggingEvent and handed to a LoggerServiceDaemon, which either sends it or buffers it in files.
 * ActivateOptions must run first: it builds the client factory from the configured type name,
 * completes any daemon left from an earlier activation and starts a new one. Append only queues
 * onto that daemon, and OnClose completes it, waiting for queued events to be handled.
 */
using System;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Serialization;
using log4net.Appender;
using log4net.Core;
using RichLogger.LoggerService;

namespace RichLogger
{
    /// <summary>
    /// Appender that sends log events to the logger service
    /// </summary>
    public class LoggerServiceAppender : AppenderSkeleton
    {
        /// <summary>
        /// Buffer file path for sending log retry.
        /// </summary>
        public string SendRetryPath
        {
            // The daemon constructor creates this directory and writes unsent events into it as
            // .log files, so it must be a usable directory path.
            get { return _SendRetryPath; }
            set { _SendRetryPath = value; }
        }

        /// <summary>
        /// Time interval while server is down
        /// </summary>
        public int ServerDownWaitTimeout
        {
            // Milliseconds during which, after a failed send, new events go straight to files
            // without calling the service; zero or less makes ActivateOptions use 60000, one
            // minute.
            get { return _ServerDownWaitTimeout; }
            set { _ServerDownWaitTimeout = value; }
        }

        /// <summary>
        /// Factory type
        /// </summary>
        public string LoggerServiceClientFactoryType
        {
            // A type name resolved with Type.GetType, naming an ILoggerServiceClientFactory with a
            // public parameterless constructor; an empty value selects the built-in factory.
            get { return _LoggerServiceClientFactoryType; }
            set { _LoggerServiceClientFactoryType = value; }
        }

        LoggerServiceDaemon daemon = null;
        private string _SendRetryPath = null;
        private int _ServerDownWaitTimeout = 0;
        private string _LoggerServiceClientFactoryType;

        /// <summary>
        /// Validity check after initializing an option to Log4Net
        /// </summary>
        public override void ActivateOptions()
        {
            base.ActivateOptions();
            try
            {
                ILoggerServiceClientFactory factory = null;
                if (!string.IsNullOrEmpty(LoggerServiceClientFactoryType))
                {
                    try
                    {
                        // Type.GetType returns null for a name it cannot find, and the "as" cast
                        // yields null for a type that does not implement the interface; both cases
                        // fall through to the default factory below.
                        Type factoryType = Type.GetType(LoggerServiceClientFactoryType);
                        if (factoryType != null)
                        {
                            factory = Activator.CreateInstance(factoryType) as ILoggerServiceClientFactory;
                        }
                    }
                    catch (Exception e)
                    {
                        // Load failures and a throwing constructor are swallowed, so a bad factory
                        // setting falls back to the default factory; any other exception leaves
                        // ActivateOptions.
                        if ((e.GetType() != typeof(TargetInvocationException)) &&
                            (e.GetType() != typeof(TypeLoadException)) &&
                            (e.GetType() != typeof(FileLoadException)) &&
                            (e.GetType() != typeof(BadImageFormatException)))
                        {
                            throw e;
                        }
                    }
                }
                if (factory == null)
                {
                    factory = new LoggerServiceClientFactory();
                }

                // Repeated activation replaces the daemon; Complete blocks until the old daemon
                // has handled the events already queued on it.
                if (daemon != null)
                {
                    daemon.Complete();
                }
                daemon = new LoggerServiceDaemon(factory, ServerDownWaitTimeout > 0 ? ServerDownWaitTimeout : 60 * 1000, SendRetryPath);
                daemon.Start();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Appented when log recorded
        /// </summary>
        /// <param name="loggingEvent">LoggingEvent of Log4Net</param>
        protected override void Append(log4net.Core.LoggingEvent loggingEvent)
        {
            // Conversion runs on the logging thread, and QueueEvent blocks while the daemon's
            // queue is full, so a slow service can hold the caller here.
            daemon.QueueEvent(buildServerEvent(loggingEvent));
        }

        /// <summary>
        /// Complete logging
        /// </summary>
        protected override void OnClose()
        {
            base.OnClose();
            daemon.Complete();
        }

        /// <summary>
        /// build LoggingEvent to Server
        /// </summary>
        /// <param name="loggingEvent"></param>
        /// <returns></returns>
        private RichLogger.LoggerService.LoggingEvent buildServerEvent(log4net.Core.LoggingEvent loggingEvent)
        {
            // TimeStamp is taken now in UTC rather than from the log4net event, and it also names
            // the retry file if the event is buffered; Exception stays null when none was logged.
            RichLogger.LoggerService.LoggingEvent serverEvent = new RichLogger.LoggerService.LoggingEvent()
            {
                TimeStamp = DateTime.UtcNow,
                MachineName = Environment.MachineName,
                UserName = loggingEvent.UserName,
                ApplicationName = AppDomain.CurrentDomain.SetupInformation.ApplicationName,
                ApplicationPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase,
                ThreadName = loggingEvent.ThreadName,
                CodeReference = loggingEvent.LocationInformation.FullInfo,
                Message = loggingEvent.RenderedMessage,
                Exception = loggingEvent.ExceptionObject == null ? null : loggingEvent.ExceptionObject.ToString(),
                LogLevel = loggingEvent.Level.DisplayName,
            };

            return serverEvent;
        }
    }
}

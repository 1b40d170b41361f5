using RichLogger.LoggerService;
using System.ServiceModel;

namespace RichLogger
{
    /// <summary>
    /// Factory of LoggerServiceClient
    /// </summary>
    public interface ILoggerServiceClientFactory
    {
        /// <summary>
        /// Create LoggerServiceClient
        /// </summary>
        /// <returns>LoggerService Proxy</returns>
        ILoggerService CreateClient();
    }

    /// <summary>
    /// A single client is cached and reused across calls, and is rebuilt only after it enters the
    /// Faulted state.
    /// </summary>
    internal class LoggerServiceClientFactory : ILoggerServiceClientFactory
    {
        private LoggerServiceClient instance = null;

        /// <summary>
        /// Create LoggerServiceClient
        /// </summary>
        /// <returns>LoggerService Proxy</returns>
        public ILoggerService CreateClient()
        {
            // A faulted WCF channel cannot be used again, so a new client replaces it.
            if (instance == null || instance.State == CommunicationState.Faulted)
            {
                instance = new LoggerServiceClient();
            }
            return instance;
        }
    }
}

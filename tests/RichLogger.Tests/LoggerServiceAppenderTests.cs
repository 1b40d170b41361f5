/*
 * Tests the log4net logger service appender against WCF logger services hosted in this process on
 * free loopback ports. The tests cover delivery to the configured endpoint, saving events as retry
 * files while the service is down and resending them in batches, removing unreadable retry files,
 * choosing the client factory, flushing on shutdown, and the daemon's argument and state checks.
 * Each test configures log4net's shared repository itself. Dispose resets that repository, aborts
 * every host the test opened and deletes the test's own retry folder, so one test's appenders,
 * hosts and files never reach another.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Threading;
using log4net;
using log4net.Appender;
using log4net.Config;
using RichLogger.LoggerService;
using Xunit;

// log4net's default repository is shared by all tests, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RichLogger.Tests
{
    /// <summary>
    /// Logger service hosted by the tests; records each call.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class RecordingService : ILoggerService
    {
        /// <summary>
        /// One entry per Log call holding that call's batch, in arrival order, so tests can check
        /// batch sizes as well as events. A concurrent queue is used because
        /// ConcurrencyMode.Multiple lets calls arrive on several threads at once.
        /// </summary>
        public readonly ConcurrentQueue<LoggingEvent[]> Calls = new ConcurrentQueue<LoggingEvent[]>();

        /// <summary>
        /// Flattens all batches into a new list in call order; each read is a fresh snapshot.
        /// </summary>
        public List<LoggingEvent> Events => Calls.SelectMany(c => c).ToList();

        public bool Log(LoggingEvent[] loggingEvents)
        {
            Calls.Enqueue(loggingEvents);
            return true;
        }
    }

    /// <summary>
    /// Client factory named by type in LoggerServiceClientFactoryType; reaches Address.
    /// </summary>
    public class TestClientFactory : ILoggerServiceClientFactory
    {
        /// <summary>
        /// Static because the factory is named by type, not passed as an object, so each test sets
        /// the address here before configuring.
        /// </summary>
        public static string Address;

        public ILoggerService CreateClient()
        {
            return new LoggerServiceClient(new BasicHttpBinding(), new EndpointAddress(Address));
        }
    }

    public class LoggerServiceAppenderTests : IDisposable
    {
        private static readonly string FactoryType = typeof(TestClientFactory).AssemblyQualifiedName;
        /// <summary>
        /// A new folder per test instance under the temp path, so retry files of one test never
        /// show up in another.
        /// </summary>
        private readonly string retryPath = Path.Combine(Path.GetTempPath(), "RichLogger.Tests", Guid.NewGuid().ToString("N"));
        private readonly List<ServiceHost> hosts = new List<ServiceHost>();

        public void Dispose()
        {
            // Detaches the appenders from the shared repository before their hosts go away.
            LogManager.ResetConfiguration();
            hosts.ForEach(h => h.Abort());
            if (Directory.Exists(retryPath))
            {
                Directory.Delete(retryPath, true);
            }
        }

        private RecordingService Host(string address)
        {
            RecordingService service = new RecordingService();
            ServiceHost host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(ILoggerService), new BasicHttpBinding(), address);
            host.Open();
            hosts.Add(host);
            return service;
        }

        private static string FreeAddress()
        {
            // Port 0 lets the system choose a free port. The listener is stopped at once, leaving
            // an address where nothing listens until a test hosts a service there.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "http://127.0.0.1:" + port + "/LoggerService/";
        }

        private static string ConfigAddress()
        {
            // The first client endpoint in the test's app config, which the built-in factory is
            // expected to reach.
            ClientSection client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            return client.Endpoints[0].Address.ToString();
        }

        /// <summary>
        /// The timeout is in milliseconds, going by the timings the tests check: for that long
        /// after a failed send, events are saved as files without trying the service.
        /// </summary>
        private void Configure(string factoryType, int serverDownWaitTimeout = 500)
        {
            LoggerServiceAppender appender = new LoggerServiceAppender
            {
                SendRetryPath = retryPath,
                ServerDownWaitTimeout = serverDownWaitTimeout,
                LoggerServiceClientFactoryType = factoryType,
            };
            // Applies the properties set above before the appender is attached to the root logger.
            appender.ActivateOptions();
            BasicConfigurator.Configure(appender);
        }

        private string[] RetryFiles()
        {
            return Directory.GetFiles(retryPath, "*.log");
        }

        /// <summary>
        /// Polls every 20 ms until the condition holds, or returns false once the limit in ms has
        /// passed. Sending happens off the calling thread, so tests must wait for results instead
        /// of asserting at once.
        /// </summary>
        private static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Thread.Sleep(20);
            }
            return true;
        }

        [Fact]
        public void InitLogger_SendsEventsToTheConfiguredEndpoint()
        {
            // Hosts at the app-config address so that InitLogger's own setup is tested. RetryPath
            // is set before init, and the test expects InitLogger to create that folder.
            RecordingService service = Host(ConfigAddress());
            Logger.SetProperty("RetryPath", retryPath);
            Logger.InitLogger();

            Logger.Log.Error("disk full", new IOException("no space"));

            Assert.True(WaitFor(() => service.Events.Any(e => e.Message == "disk full" && e.LogLevel == "ERROR"
                && e.Exception.Contains("no space") && e.MachineName == Environment.MachineName)));
            Assert.True(Directory.Exists(retryPath));
        }

        [Fact]
        public void ServiceDown_EventsSavedAsFiles_ResentInBatchesAndRemovedWhenBack()
        {
            // Nothing listens here yet, so the first send fails and all 12 events are expected to
            // become retry files.
            string address = FreeAddress();
            TestClientFactory.Address = address;
            Configure(FactoryType, 4000);
            Stopwatch sinceFailure = Stopwatch.StartNew();
            for (int i = 0; i < 12; i++)
            {
                Logger.Log.Warn("while down " + i);
            }
            Assert.True(WaitFor(() => RetryFiles().Length == 12));

            // Within ServerDownWaitTimeout no live send is tried, even with the service back.
            RecordingService service = Host(address);
            Logger.Log.Info("too early");
            Assert.True(WaitFor(() => RetryFiles().Length == 13));
            // The 13th file proves the wait only if it was saved before 4000 ms had passed since
            // the first failure.
            Assert.True(sinceFailure.ElapsedMilliseconds < 4000, "machine too slow for the timing this test checks");
            Assert.Empty(service.Calls);

            // 4100 ms is past the 4000 ms timeout, so the next event is tried live and succeeds.
            Thread.Sleep(4100);
            Logger.Log.Info("back");

            Assert.True(WaitFor(() => RetryFiles().Length == 0 && service.Events.Count == 14));
            Assert.Equal("back", service.Calls.First().Single().Message);
            // The live "back" event comes first on its own; the 13 saved events then follow in
            // batches of 10 and 3.
            Assert.Equal(new[] { 1, 10, 3 }, service.Calls.Select(c => c.Length));
            // Together with the total of 14, this shows each of the 13 saved messages arrives
            // exactly once.
            Assert.Equal(13, service.Events.Select(e => e.Message).Distinct().Count(m => m != "back"));
        }

        [Fact]
        public void UnreadableRetryFiles_AreRemoved_SoOlderSavedEventsAreResent()
        {
            Directory.CreateDirectory(retryPath);
            // The one readable event has the oldest name; the ten newer files hold cut-off XML
            // that cannot be read.
            using (FileStream fs = File.Create(Path.Combine(retryPath, "2000-01-01 00_00_00_1_WARN.log")))
            {
                new System.Xml.Serialization.XmlSerializer(typeof(LoggingEvent)).Serialize(fs, new LoggingEvent { Message = "saved", LogLevel = "WARN" });
            }
            for (int i = 0; i < 10; i++)
            {
                File.WriteAllText(Path.Combine(retryPath, "2099-01-01 00_00_00_" + i + "_WARN.log"), "<LoggingEvent");
            }
            TestClientFactory.Address = FreeAddress();
            RecordingService service = Host(TestClientFactory.Address);
            Configure(FactoryType);

            // Configuring alone is expected to delete the ten unreadable files and leave the
            // readable one.
            Assert.True(WaitFor(() => RetryFiles().Length == 1));
            // A successful live send is expected to resend the saved event and delete its file.
            Logger.Log.Info("live");
            Assert.True(WaitFor(() => service.Events.Any(e => e.Message == "saved") && RetryFiles().Length == 0));
        }

        [Fact]
        public void FactoryType_UsedWhenItResolves_BuiltInFactoryWhenNot()
        {
            TestClientFactory.Address = FreeAddress();
            RecordingService viaTestFactory = Host(TestClientFactory.Address);
            Configure(FactoryType);
            Logger.Log.Info("via test factory");
            Assert.True(WaitFor(() => viaTestFactory.Events.Any(e => e.Message == "via test factory")));
            // Removes the first appender so that only the second one handles the next event.
            LogManager.ResetConfiguration();

            RecordingService viaConfig = Host(ConfigAddress());
            // This type name does not resolve, so the appender is expected to fall back to the
            // app-config endpoint.
            Configure("RichLogger.Tests.NoSuchFactory, NoSuchAssembly");
            Logger.Log.Info("via built-in factory");
            Assert.True(WaitFor(() => viaConfig.Events.Any(e => e.Message == "via built-in factory")));
            // The first host still has only its own event, so the second appender did not use the
            // test factory.
            Assert.Single(viaTestFactory.Events);
        }

        [Fact]
        public void SetProperty_SetsGlobalContextPropertySeenByEvents()
        {
            // Keeps events in memory, so the global property can be read back without any service.
            MemoryAppender memory = new MemoryAppender();
            BasicConfigurator.Configure(memory);

            Logger.SetProperty("Job", "five");
            Logger.Log.Info("with property");

            Assert.Equal("five", memory.GetEvents().Single().LookupProperty("Job"));
        }

        [Fact]
        public void Shutdown_SendsOrSavesQueuedEventsBeforeReturning()
        {
            TestClientFactory.Address = FreeAddress();
            RecordingService service = Host(TestClientFactory.Address);
            Configure(FactoryType);
            for (int i = 0; i < 25; i++)
            {
                Logger.Log.Info("sent " + i);
            }
            // No WaitFor follows, so Shutdown must block until all 25 queued events are sent.
            LogManager.Shutdown();
            Assert.Equal(25, service.Events.Count);

            // A new free address with no host, so sends fail and Shutdown is expected to save all
            // 25 events as files.
            TestClientFactory.Address = FreeAddress();
            Configure(FactoryType);
            for (int i = 0; i < 25; i++)
            {
                Logger.Log.Info("saved " + i);
            }
            LogManager.Shutdown();
            Assert.Equal(25, RetryFiles().Length);
        }

        [Fact]
        public void Daemon_RejectsBadConstructorArguments()
        {
            Assert.Throws<ArgumentException>(() => new LoggerServiceDaemon(null, 1, retryPath));
            Assert.Throws<ArgumentException>(() => new LoggerServiceDaemon(new TestClientFactory(), 0, retryPath));
            // ThrowsAny, because a null path may raise ArgumentNullException, which derives from
            // ArgumentException.
            Assert.ThrowsAny<ArgumentException>(() => new LoggerServiceDaemon(new TestClientFactory(), 1, null));
        }

        [Fact]
        public void Daemon_RefusesEventsAfterComplete()
        {
            LoggerServiceDaemon daemon = new LoggerServiceDaemon(new TestClientFactory(), 1, retryPath);
            daemon.Start();
            // A started daemon refuses a second Start.
            Assert.Throws<InvalidOperationException>(() => daemon.Start());
            daemon.Complete();

            // After Complete, queuing an event is refused; ThrowsAny also accepts subclasses of
            // InvalidOperationException.
            Assert.ThrowsAny<InvalidOperationException>(() => daemon.QueueEvent(new LoggingEvent()));
        }
    }
}

/*
 * Runs two background tasks that deliver log events to the logging service, with file buffering.
 * QueueEvent feeds a bounded queue, and the worker task sends each event on its own; after a
 * failure it writes events to numbered .log files in the retry directory until the server-down
 * interval has passed. After a successful send with files pending, the worker signals the retry
 * task, which resends stored files in batches and deletes the ones delivered. Construct, call
 * Start once, queue events, then call Complete, which stops intake and waits for both tasks.
 * filesLock and serviceLock guard the shared file state and the client.
 */
using RichLogger.LoggerService;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace RichLogger
{
    internal class LoggerServiceDaemon
    {
        /// <summary>
        /// Most retry files read and sent in one Log call.
        /// </summary>
        private readonly int READ_AND_SEND_PORTION = 10;
        /// <summary>
        /// Queue capacity: Add blocks once ten events are waiting, so callers are held to the
        /// worker's pace.
        /// </summary>
        private readonly int MAX_INPROCESS_LENGTH = 10;
        /// <summary>
        /// TryTake gives up after this many milliseconds, so the worker loop can re-check
        /// IsCompleted.
        /// </summary>
        private readonly int WAIT_TIMEOUT = 60000;

        /// <summary>
        /// Sequence number in retry file names, keeping files saved within the same second
        /// distinct; it is reset to 0 once the directory is empty.
        /// </summary>
        private int retryFileID = 0;

        private BlockingCollection<LoggingEvent> logEvents;
        private Task workerTask;
        private Task sendTask;

        private AutoResetEvent sendTaskResetEvent;

        private ILoggerServiceClientFactory loggerServiceClientFactory;

        private int serverDownWaitTimeout;
        private string sendRetryPath;
        /// <summary>
        /// filesLock guards retryFileID, isNotSentEvents and the creation, deletion and listing of
        /// files; serviceLock keeps the two tasks from calling the shared client at the same time.
        /// </summary>
        private object filesLock = new object();
        private object serviceLock = new object();

        private bool wasStarted;

        private bool exit;
        /// <summary>
        /// True while retry files are known to exist; it tells the worker whether a successful send
        /// should wake the retry task.
        /// </summary>
        private bool isNotSentEvents;

        public LoggerServiceDaemon(ILoggerServiceClientFactory loggerServiceClientFactory, int serverDownWaitTimeout, string sendRetryPath)
        {
            if (loggerServiceClientFactory == null)
            {
                throw new ArgumentException("cannot be empty", "loggerServiceClientFactory");
            }

            if (serverDownWaitTimeout <= 0)
            {
                throw new ArgumentException("must be greater than 0", "serverDownWaitTimeout");
            }

            this.loggerServiceClientFactory = loggerServiceClientFactory;

            this.sendRetryPath = sendRetryPath;
            this.serverDownWaitTimeout = serverDownWaitTimeout;

            // Creates the retry directory up front; an existing directory is left as it is.
            Directory.CreateDirectory(sendRetryPath);

            logEvents = new BlockingCollection<LoggingEvent>(MAX_INPROCESS_LENGTH);
        }

        public void Start()
        {
            if (wasStarted)
            {
                throw new InvalidOperationException("You can start daemon only once!");
            }

            wasStarted = true;
            exit = false;

            // Starts signalled, so the retry task makes one pass at once and resends files left in
            // the directory by an earlier run.
            sendTaskResetEvent = new AutoResetEvent(true);
            sendTask = Task.Factory.StartNew(() =>
            {

                // Each wake drains the directory batch by batch until no files remain or a batch
                // fails; the next Set starts another pass.
                while (sendTaskResetEvent.WaitOne())
                {
                    if (exit)
                    {
                        break;
                    }

                    while (readAndSendRetryEvents(READ_AND_SEND_PORTION)) ;
                }
            });

            workerTask = Task.Factory.StartNew(() =>
            {
                DateTime offlineTime = default(DateTime);

                bool isOffline = false;
                while (!logEvents.IsCompleted)
                {
                    try
                    {
                        LoggingEvent eventLog;

                        if (logEvents.TryTake(out eventLog, WAIT_TIMEOUT))
                        {
                            // Example: with serverDownWaitTimeout 60000 and a failed send at time
                            // t, events taken before t+60s are saved without a try, and the first
                            // one after that calls the service again.
                            if (!isOffline || offlineTime.AddMilliseconds(serverDownWaitTimeout) < DateTime.Now)
                            {
                                if (send(eventLog))
                                {
                                    isOffline = false;

                                    // Pending files are resent only after a live send shows that
                                    // the service is reachable.
                                    if (isNotSentEvents)
                                    {
                                        sendTaskResetEvent.Set();
                                    }

                                }
                                else
                                {
                                    isOffline = true;
                                    offlineTime = DateTime.Now;
                                    // A failed event is kept on disk for the retry task; if saving
                                    // fails as well, the event is dropped.
                                    lock (filesLock) saveLoggingEvent(eventLog, ++retryFileID);
                                }
                            }
                            else
                            {
                                // Taken under the files lock, where the retry task resets the ID.
                                lock (filesLock) saveLoggingEvent(eventLog, ++retryFileID);
                            }
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        // ignored
                    }
                }

                // Reached once Complete has been called and the queue is empty. exit is set before
                // the retry task is woken, so it stops after its current pass instead of starting
                // another.
                exit = true;
                sendTaskResetEvent.Set();

                logEvents.Dispose();
            });
        }

        /// <summary>
        /// Only usable between Start and Complete; Add blocks while the queue holds ten events.
        /// </summary>
        public void QueueEvent(LoggingEvent logEvent)
        {
            if (logEvents.IsAddingCompleted)
            {
                throw new InvalidOperationException("Can not process events after complete daemon");
            }

            logEvents.Add(logEvent);
        }

        /// <summary>
        /// Returns after the worker has handled every queued event and the retry task has finished
        /// its last pass.
        /// </summary>
        public void Complete()
        {
            try
            {
                logEvents.CompleteAdding();
            }
            catch (Exception e)
            {
                throw e;
            }

            try
            {
                workerTask.Wait();
            }
            catch (ObjectDisposedException)
            {
            }

            try
            {
                sendTask.Wait();
            }
            catch (ObjectDisposedException)
            {
            }


        }

        private bool readAndSendRetryEvents(int count)
        {
            string[] fileNames = getAllLogFiles();
            if (fileNames.Count() > 0)
            {
                // Names begin with the event time to the second, so descending name order sends
                // the newest files first. With 25 files, the passes send 10, 10 and 5, and the
                // fourth finds none and returns false.
                List<string> logFiles = fileNames.OrderByDescending(l => l).Take(count).ToList();
                Dictionary<string, LoggingEvent> events = new Dictionary<string, LoggingEvent>();

                for (int i = 0; i < logFiles.Count; i++)
                {

                    LoggingEvent loggingEvent;
                    if (readLoggingEvent(logFiles[i], out loggingEvent))
                    {
                        // Keyed by path, so only files whose events were read are deleted once the
                        // batch is accepted.
                        events.Add(logFiles[i], loggingEvent);
                    }
                }

                // The whole batch goes in one call; on failure every file stays, and returning
                // false ends the current drain.
                if (events.Count > 0 && send(events.Values.ToArray()))
                {
                    foreach (KeyValuePair<string, LoggingEvent> item in events)
                    {
                        removeLogFile(item.Key);
                    }

                    return true;
                }
            }

            return false;
        }

        private bool saveLoggingEvent(LoggingEvent loggingEvent, int fileID)
        {
            lock (filesLock)
            {
                // Name format is event time, sequence number, then level, such as
                // time_3_ERROR.log; FileMode.Create overwrites a file of the same name.
                string path = Path.Combine(sendRetryPath, string.Format("{0}_{1}_{2}.log", loggingEvent.TimeStamp.ToString("yyyy-MM-dd HH_mm_ss"), fileID, loggingEvent.LogLevel));
                try
                {
                    using (FileStream fs = new FileStream(path, FileMode.Create))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(LoggingEvent));
                        serializer.Serialize(fs, loggingEvent);
                        // Marks files as pending, so the worker's next successful send wakes the
                        // retry task.
                        isNotSentEvents = true;
                        return true;
                    }
                }
                catch (IOException)
                {
                    //ignored
                }
                catch (SerializationException)
                {
                    //ignored
                }
                return false;
            }
        }

        private bool readLoggingEvent(string fileName, out LoggingEvent loggingEvent)
        {
            loggingEvent = default(LoggingEvent);
            // A listed file may already be gone if it was removed in between.
            if (!(File.Exists(fileName)))
            {
                return false;
            }

            try
            {
                // Parsing rejects DTDs and resolves no external resources; an IOException, such as
                // a file still in use, leaves the file for a later pass.
                using (FileStream fs = new FileStream(fileName, FileMode.Open))
                using (XmlReader reader = XmlReader.Create(fs, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(LoggingEvent));

                    loggingEvent = (LoggingEvent)serializer.Deserialize(reader);
                    return true;
                }
            }
            catch (IOException)
            {
                //ignored
            }
            catch (SerializationException)
            {
                // An unreadable file can never be sent; removed so it does not hold up the passes.
                removeLogFile(fileName);
            }
            catch (InvalidOperationException)
            {
                // XmlSerializer reports malformed content this way, and the file is removed like
                // any other unreadable one.
                removeLogFile(fileName);
            }
            return false;
        }

        private bool removeLogFile(string fileName)
        {
            lock (filesLock)
            {
                try
                {
                    // A file that is already gone counts as removed; any error on delete returns
                    // false, and the file stays for a later pass.
                    if (!File.Exists(fileName))
                    {
                        return true;
                    }

                    File.Delete(fileName);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }


        private string[] getAllLogFiles()
        {
            lock (filesLock)
            {
                string[] files = Directory.GetFiles(sendRetryPath, "*.log");

                if (files.Count() > 0)
                {
                    isNotSentEvents = true;
                }
                else
                {
                    isNotSentEvents = false;
                    // Only an empty directory restarts numbering at 1, so new sequence numbers
                    // don't collide with files still waiting.
                    retryFileID = 0;
                }

                return files;
            }
        }

        private bool send(LoggingEvent[] sendQueue)
        {
            try
            {
                // An empty batch returns false without contacting the service.
                if (sendQueue.Length > 0)
                {
                    lock (serviceLock)
                    {
                        // Success means the call returned without throwing; any exception,
                        // including one from a faulted channel, makes send return false. The
                        // default factory reuses one client until it faults.
                        loggerServiceClientFactory.CreateClient().Log(sendQueue);
                    }
                    return true;
                }
            }
            catch (Exception)
            {
                //ignored
            }
            return false;
        }

        private bool send(LoggingEvent loggingEvent)
        {
            return send(new LoggingEvent[] { loggingEvent });
        }
    }
}

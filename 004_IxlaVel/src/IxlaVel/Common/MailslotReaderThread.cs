/*
 * Lets several running copies of one program pass text through a named mailslot on the local
 * machine. Each copy opens a private slot named by the mailslot name plus its process id, and
 * waits on a shared named mutex. The copy that acquires the mutex opens the shared slot and
 * becomes master. A listener thread, started by Start and joined by Stop, has the master read the
 * shared slot and forward each block to the private slot of every process accepted by
 * IncludeProcessInBroadcast. Every copy then reads its own slot and raises MessageReceived,
 * marshalled through the optional ISynchronizeInvoke.
 */
#region Using Directives

using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;

#endregion



namespace IxlaVel.Common
{
    public class MailSlotReaderThread : IDisposable
    {
        #region Private Fields

        /// <summary>
        /// Shared slot under the bare mailslot name; it stays null until the mutex callback runs,
        /// so IsMaster reflects it.
        /// </summary>
        private MailSlotServerStream m_mailSlotServerStream;
        /// <summary>
        /// Private per-process slot named mailslot name + process id, e.g. "Foo" + 4312 gives
        /// "Foo4312"; the master forwards messages here.
        /// </summary>
        private MailSlotServerStream m_neverbecomesServer;

        private String m_mailSlotName;

        private Thread m_listenThread;
        private Mutex m_mutex;
        private RegisteredWaitHandle m_registeredWaitHandle;

        private ISynchronizeInvoke m_syncObject;
        /// <summary>
        /// Volatile so the listener thread sees Stop clearing it without locking.
        /// </summary>
        private volatile bool m_keepRunning;
        private bool m_masterOwned;

        #endregion



        #region Constructors

        /// <summary>
        /// The name is required, while the synchronising object may be null, in which case events
        /// fire on the listener or thread-pool thread.
        /// </summary>
        public MailSlotReaderThread(String mailslotName, ISynchronizeInvoke syncronisedInvoke)
        {
            if (mailslotName == null)
            {
                throw new ArgumentNullException("mailslotName");
            }
            m_mailSlotName = mailslotName;
            m_syncObject = syncronisedInvoke;
        }

        #endregion



        #region Properties

        public String Name => m_mailSlotName;

        public bool IsMaster => m_mailSlotServerStream != null;

        #endregion



        #region Public Methods

        /// <summary>
        /// Failures, including a second Start, are traced rather than thrown to the caller.
        /// </summary>
        public void Start()
        {
            try
            {
                if (m_listenThread != null) { throw new InvalidOperationException("Thread is already running"); }

                m_neverbecomesServer = new MailSlotServerStream(m_mailSlotName + Process.GetCurrentProcess().Id, ".");

                // The mutex name is shared by every process using the same mailslot name, so only
                // one of them can own it at a time.
                m_mutex = new Mutex(false, "MailSlotReaderThread:" + m_mailSlotName);
                // Infinite timeout and execute-once: the callback runs a single time, when a
                // thread-pool thread acquires the mutex, and that makes this process master.
                m_registeredWaitHandle = ThreadPool.RegisterWaitForSingleObject((WaitHandle)m_mutex, MasterMutexOwnedCallback, null, -1, true);


                m_listenThread = new Thread(ListenerProc);
                m_listenThread.Name = "Mail Slot Reader";
                m_listenThread.Priority = ThreadPriority.Lowest;
                // Set before the thread starts so the loop's first check sees true.
                m_keepRunning = true;
                m_listenThread.Start();
            }
            catch (Exception e)
            {
                Trace.WriteLine(string.Format("Failed to start MailSlotReaderThread : {0}", e.Message));
            }
        }

        public void Stop()
        {
            try
            {
                if (m_listenThread != null)
                {
                    // The loop only notices this after its current read and 50 ms sleep return, so
                    // Join below can wait that long.
                    m_keepRunning = false;
                    if (m_listenThread != null)
                    {
                        m_listenThread.Join();
                        m_listenThread = null;
                    }

                    if (m_registeredWaitHandle != null)
                    {
                        m_registeredWaitHandle.Unregister(m_mutex);
                        m_registeredWaitHandle = null;
                    }

                    // The shared slot exists only on the master, so only the master closes the
                    // mutex here.
                    if (m_mailSlotServerStream != null)
                    {
                        m_mailSlotServerStream.Close();
                        m_mailSlotServerStream = null;
                        m_mutex.Close();
                        m_mutex = null;
                    }


                    if (m_neverbecomesServer != null)
                    {
                        m_neverbecomesServer.Close();
                        m_neverbecomesServer = null;
                    }
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(string.Format("Failed to stop MailSlotReaderThread : {0}", e.Message));
            }
        }

        public event EventHandler<MessageEventArgs> MessageReceived;

        protected virtual void OnMessageReceived(String message)
        {
            if (MessageReceived != null)
            {
                if (m_syncObject != null)
                {
                    // BeginInvoke queues the call on the sync object's thread and returns without
                    // waiting; the message string is captured by the lambda.
                    m_syncObject.BeginInvoke(new Action(() => MessageReceived(this, new MessageEventArgs(message))), null);
                }
                else
                {
                    MessageReceived(this, new MessageEventArgs(message));
                }
            }
        }

        public event EventHandler HasBecomeMaster;

        protected virtual void OnHasBecomeMaster()
        {
            if (HasBecomeMaster != null)
            {
                if (m_syncObject != null)
                {
                    m_syncObject.BeginInvoke(new Action(() => HasBecomeMaster(this, EventArgs.Empty)), null);
                }
                else
                {
                    HasBecomeMaster(this, EventArgs.Empty);
                }
            }
        }

        private void MasterMutexOwnedCallback(Object state, bool timedOut)
        {
            try
            {
                // Opening the shared slot here is what flips IsMaster to true; an open failure is
                // traced and this process never becomes master.
                m_mailSlotServerStream = new MailSlotServerStream(m_mailSlotName, ".");
                OnHasBecomeMaster();
            }
            catch (Exception e)
            {
                Trace.WriteLine(string.Format("Error in MailSlotReaderThread.MasterMutexOwnedCallback : {0}", e.Message));
            }
        }

        [DebuggerNonUserCode]
        private void ListenerProc()
        {
            try
            {
                // One 1024-byte buffer serves both reads, so a single read carries at most 512
                // UTF-16 characters.
                var buffer = new Byte[1024];
                while (m_keepRunning)
                {
                    // If we're the master then re-broadcast the messages to all matching processes
                    // (including ourselves):
                    if (m_mailSlotServerStream != null)
                    {
                        var numberOfBytes = m_mailSlotServerStream.Read(buffer, 0, buffer.Length);
                        if (numberOfBytes > 0)
                        {
                            // Every block the master reads is sent to each matching process, this
                            // one included, so the sender's own copy also receives it via its
                            // private slot.
                            Process[] currentProcesses = Process.GetProcesses();
                            for (var i = 0; i < currentProcesses.Length; ++i)
                            {
                                Process processInfo = currentProcesses[i];

                                if (!IncludeProcessInBroadcast(processInfo))
                                {
                                    continue;
                                }

                                try
                                {
                                    // A fresh client stream per process and per message, disposed
                                    // right after writing.
                                    using (var clientStream = new MailSlotClientStream(m_mailSlotName + processInfo.Id, "."))
                                    {
                                        clientStream.Write(buffer, 0, numberOfBytes);
                                    }
                                }
                                catch (Win32Exception w32e)
                                {
                                    // A failed write to one process is logged and skipped so the
                                    // remaining processes still get the message.
                                    Trace.WriteLine(string.Format("    Failed to forward {0} bytes to process {1}({2}) - {3}", numberOfBytes,
                                        processInfo.ProcessName, processInfo.Id, w32e.Message));
                                }
                            }
                        }
                    }

                    // NB: Don't call Server.BeginRead to process all messages.
                    // BeginRead requires busy polling to detect the end of the message, 
                    // because of this we may have a bad interaction with another slave 
                    // (which is also calling ReadAsync) and in this case the ReadAsync will throw an exception.
                    // To avoid that 'feature', just poll here using a blocking call and only read once we've detected that data is available

                    // Read from our own process slot and process the incoming message:
                    var bytesRead = m_neverbecomesServer.Read(buffer, 0, buffer.Length);
                    // Bytes are decoded as UTF-16, so e.g. 10 bytes read become a 5-character
                    // message.
                    if (bytesRead > 0) { OnMessageReceived(Encoding.Unicode.GetString(buffer, 0, bytesRead)); }

                    // Messages are not expected to be frequent, so don't hammer the CPU by busy polling:
                    Thread.Sleep(50);
                }
            }
            catch (Exception e)
            {
                // Any other exception ends the loop, and with it the thread, after tracing.
                Trace.WriteLine(string.Format("Error in MailSlotReaderThread.ListenerProc : {0}", e.Message));
            }
        }

        #endregion



        #region Protected Methods

        /// <summary>
        /// By default a process matches when its name equals this process's name once any ".vshost"
        /// suffix is removed from both.
        /// </summary>
        protected virtual bool IncludeProcessInBroadcast(Process process)
        {
            var currentProcessName = GetNonDebugProcessName(Process.GetCurrentProcess().ProcessName);
            var processName = GetNonDebugProcessName(process.ProcessName);
            return currentProcessName == processName;
        }

        protected static String GetNonDebugProcessName(String processName)
        {
            var vsHostSuffix = ".vshost";
            // "App.vshost" becomes "App"; names without the suffix pass through unchanged.
            return processName.EndsWith(vsHostSuffix) ? processName.Substring(0, processName.Length - vsHostSuffix.Length) : processName;
        }

        #endregion



        #region IDisposable

        /// <summary>
        /// Stops and releases everything, then drops the name and sync object.
        /// </summary>
        public void Dispose()
        {
            this.Stop();
            m_mailSlotName = null;
            m_syncObject = null;
        }

        #endregion
    }
}

/*
 * Keeps a licensed process in contact with a license server and ends it when that contact or the
 * license runs out. ServiceSession instances sit in a static dictionary keyed by string. Each one
 * sends a request over a WCF channel, checks that the signed reply echoes its random nonce and
 * session GUID, and refreshes a last-heartbeat time. Once that time is older than the timeout, the
 * session records ServerUnreachable, removes itself and runs LeaseRenewer.ApplyAction.
 * LeaseRenewer does the same through a fresh ActivationClientWrapper and accepts an encrypted
 * 8-byte echo instead. ExpiryWatcher marks the license expired from an attempt count, ReminderHost
 * gives a timed termination, and DesignTimeLicenseCheck runs the design-time check once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.ServiceModel;

namespace Licensing
{
    internal partial class RuntimeLicenseProvider : LicenseProvider
    {
        internal partial class ActivateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
        {
            /// <summary>
            /// RaiseExceptionIfNecessary throws when the async call was cancelled or failed, so the
            /// cast of the first result element to a byte array only runs after a successful
            /// completion.
            /// </summary>
            public byte[] GetResultBytes()
            {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }

        /// <summary>
        /// One instance per registered key. Its liveness is judged only by how long ago
        /// lastHeartbeat was refreshed, and a reply refreshes it only after it passes the signature
        /// and echo checks.
        /// </summary>
        internal class ServiceSession
        {
            /// <summary>
            /// Assigned by callers. StopTimer disposes it and sets it to null.
            /// </summary>
            internal System.Threading.Timer HeartbeatTimer;
            private ulong licenseId;
            private byte[] payload;
            private int timeoutSeconds;
            private string serviceUrl;
            /// <summary>
            /// Starts at construction time and moves forward only when a verified reply arrives.
            /// SendNotification compares its age with timeoutSeconds.
            /// </summary>
            private DateTime lastHeartbeat;
            private Guid sessionId;
            private int checkIntervalSeconds;
            private IByteProcessor channel;
            private LicenseInfo expiryAction;
            private ChannelFactory<IByteProcessor> channelFactory;
            /// <summary>
            /// Binding, Credential and Address are only read by OpenChannel's fallback path, which
            /// builds a replacement factory when the stored factory cannot create a channel.
            /// </summary>
            internal NetTcpBinding Binding;
            internal NetworkCredential Credential;
            internal string Address;
            /// <summary>
            /// A fresh GUID string per instance. On timeout it is the key passed to
            /// LicenseSession.RemoveSession.
            /// </summary>
            internal string SessionToken;
            /// <summary>
            /// True while OpenChannel runs. SendNotification returns at once while it is set, so
            /// that call skips both the request and the timeout check.
            /// </summary>
            private bool isConnecting;

            /// <summary>
            /// Routes expiry through LeaseRenewer.ApplyAction, so both classes show the same
            /// message and follow the same termination path.
            /// </summary>
            private static void RunExpiryAction(LicenseInfo a) => RuntimeLicenseProvider.LeaseRenewer.ApplyAction(a);

            // All validation sessions will be continuously maintained using this list
            private static Dictionary<string, ServiceSession> sessions;

            /// <summary>
            /// Creates the dictionary before any static member can lock on it or use it.
            /// </summary>
            static ServiceSession()
            {
                sessions = new Dictionary<string, ServiceSession>();
            }
            internal static void StopAllTimers()
            {
                // Iteration happens under the lock, so the other locked members cannot change the
                // dictionary during the enumeration.
                lock (sessions)
                    foreach (var a in sessions)
                        a.Value.StopTimer();
            }
            internal static void StopTimerFor(string a)
            {
                // A key that is not registered is ignored.
                lock (sessions)
                    if (sessions.ContainsKey(a))
                        sessions[a].StopTimer();
            }
            internal static int GetSessionCount() => sessions.Count;
            /// <summary>
            /// Closes every channel and then empties the dictionary. Heartbeat timers are not
            /// stopped here, so StopAllTimers is the separate call for them.
            /// </summary>
            internal static void CloseAllSessions()
            {
                lock (sessions)
                {
                    foreach (var a in sessions)
                        a.Value.CloseChannel();
                    sessions.Clear();
                }
            }
            internal static void CloseSession(string a)
            {
                // Closing the channel and removing the entry happen under one lock, so
                // NotifySession cannot reach the session between the two steps.
                lock (sessions)
                {
                    if (sessions.ContainsKey(a))
                    {
                        sessions[a].CloseChannel();
                        sessions.Remove(a);
                    }
                }
            }
            internal static void ClearSessions()
            {
                // Drops every entry without closing channels or stopping timers.
                lock (sessions)
                    sessions.Clear();
            }
            /// <summary>
            /// Dictionary.Add throws ArgumentException when the key is already present.
            /// </summary>
            internal static void AddSession(string a, ServiceSession b) => sessions.Add(a, b);

            // Constructor
            public ServiceSession(ulong a, byte[] b, Guid c, int d, string e, int f, LicenseInfo g, IByteProcessor h, ChannelFactory<IByteProcessor> i)
            {
                SessionToken = Guid.NewGuid().ToString();
                licenseId = a;
                payload = b;
                sessionId = c;
                timeoutSeconds = d;
                serviceUrl = e;
                checkIntervalSeconds = f;
                expiryAction = g;
                channel = h;
                // Starting the clock here makes the first timeout window run from construction,
                // even if no reply ever arrives.
                lastHeartbeat = DateTime.Now;
                channelFactory = i;
            }
            /// <summary>
            /// A null timer makes the call a no-op. Change(-1, -1) sets both the due time and the
            /// period to infinite, which stops further callbacks before disposal. Errors are
            /// swallowed, so repeated calls are harmless.
            /// </summary>
            public void StopTimer()
            {
                if (HeartbeatTimer != null)
                {
                    try
                    {
                        HeartbeatTimer.Change(-1, -1);
                        HeartbeatTimer.Dispose();
                        HeartbeatTimer = null;
                    }
                    catch
                    {
                    }
                }
            }
            /// <summary>
            /// A faulted channel is aborted because Close on a faulted communication object throws.
            /// If Close throws anyway, the catch falls back to Abort. Either way channel ends up
            /// null, so the next SendNotification reopens it.
            /// </summary>
            internal void CloseChannel()
            {
                System.ServiceModel.Channels.IChannel ichannel = null;
                try
                {
                    try
                    {
                        if (channel != null)
                        {
                            ichannel = channel as System.ServiceModel.Channels.IChannel;
                            if (ichannel.State != CommunicationState.Faulted)
                                ichannel.Close();
                            else
                                ichannel.Abort();
                        }
                    }
                    catch
                    {
                        if (ichannel != null)
                            ichannel.Abort();
                    }
                    finally
                    {
                        channel = null;
                    }
                }
                catch
                {
                }
                finally
                {
                    channel = null;
                }
            }

            // Method to create a communication channel to the license server
            internal void OpenChannel()
            {
                // Set before the attempt so that concurrent SendNotification calls back off. Both
                // paths below swallow their errors, so the reset at the end always runs.
                isConnecting = true;
                try
                {
                    // The stored factory is tried first. Any exception leads to rebuilding the
                    // factory from Binding and Address.
                    channel = channelFactory.CreateChannel();
                }
                catch
                {
                    try
                    {
                        // The Uri constructor throws on a malformed Address. The empty catch then
                        // leaves channel null, and later calls retry.
                        var a = new ChannelFactory<IByteProcessor>(Binding, new EndpointAddress(new Uri(Address)));
                        if (Credential != null)
                            a.Credentials.Windows.ClientCredential = Credential;

                        // The replacement factory is kept, so later reopens use it instead of the
                        // one that failed.
                        channelFactory = a;
                        channel = channelFactory.CreateChannel();
                    }
                    catch
                    {
                    }
                }
                isConnecting = false;
            }

            internal static void NotifyAllSessions(object a)
            {
                // The lock is held through every network call, so other locked members wait until
                // all sessions have been notified.
                lock (sessions)
                    foreach (var b in sessions)
                        b.Value.SendNotification(a);
            }

            internal static void NotifySession(object a, string b)
            {
                lock (sessions)
                    if (sessions.ContainsKey(b))
                        sessions[b].SendNotification(a);
            }

            // Send license validation request
            internal void SendNotification(object a)
            {
                // Returning here also skips the timeout check below for this tick.
                if (isConnecting)
                    return;

                // Opens lazily. If opening fails, channel stays null and only the timeout check
                // runs.
                if (channel == null)
                    OpenChannel();

                if (channel != null)
                {
                    try
                    {
                        byte[] b = BitConverter.GetBytes(licenseId);
                        // The 8 random bytes act as a nonce. Only a reply that carries them back
                        // counts as a heartbeat.
                        RandomNumberGenerator c = RandomNumberGenerator.Create();
                        byte[] d = new byte[8];
                        c.GetBytes(d);

                        // Layout: byte 0 is the message type, 1-8 the license id in machine byte
                        // order, 9-16 the nonce, 17-32 the session GUID and 33 onward the payload.
                        // A 100-byte payload gives a 133-byte request.
                        byte[] e = new byte[33 + payload.Length];

                        // Type 2 is sent only when the timer state is the boolean true. Any other
                        // state, null included, sends type 1.
                        if ((a is bool) && ((bool)a))
                            e[0] = 2;

                        else
                            e[0] = 1;

                        Array.Copy(b, 0, e, 1, 8);
                        Array.Copy(d, 0, e, 9, 8);
                        Array.Copy(sessionId.ToByteArray(), 0, e, 17, 16);
                        Array.Copy(payload, 0, e, 33, payload.Length);

                        // Any exception thrown here falls through to the catch, which recycles the
                        // channel.
                        byte[] f = channel.ProcessBytes(e);

                        if (f != null && f.Length >= 8)
                        {
                            byte[] g = f;
                            // The whole reply must pass the signature check before any of it is
                            // parsed.
                            if (LicenseInfo.VerifySignature(g))
                            {
                                MemoryStream h = new MemoryStream(g);
                                BinaryReader i = new BinaryReader(h);
                                h.Position = 0;
                                // The reply begins with a 4-byte little-endian length N, followed
                                // by N bytes and then a trailing block. For a 100-byte reply with
                                // N = 60, j gets 60 bytes and k gets 100 - 4 - 60 = 36 bytes.
                                byte[] j = i.ReadBytes(i.ReadInt32());
                                byte[] k = i.ReadBytes((int)(h.Length - 4 - j.Length));
                                i.Close();
                                // The trailing block is compared with the nonce at offsets 0 and 0
                                // over 8 bytes, and with the session GUID at offsets 0 and 8 over
                                // 16 bytes. A signed reply to an earlier request does not match,
                                // because its nonce differs.
                                if (RuntimeLicenseProvider.BytesEqual(d, k, 0, 0, 8) && RuntimeLicenseProvider.BytesEqual(sessionId.ToByteArray(), k, 0, 8, 16))
                                    lastHeartbeat = DateTime.Now;
                            }
                        }
                    }
                    catch
                    {
                        // Recycles the channel so the next tick starts from a new one. The timeout
                        // check below still runs after a failure.
                        try { CloseChannel(); }
                        catch { }
                        try { OpenChannel(); }
                        catch { }
                    }
                }

                // Give up once the server has not answered within the grace period
                if ((DateTime.Now - lastHeartbeat).TotalSeconds > timeoutSeconds)
                {
                    // A temporary session only gets a pending state. Otherwise the state is
                    // written to disk or to the assembly, depending on the activation source, and
                    // to neither when the source is something else.
                    if (LicenseUtilities.LicenseSession.GetCurrent().IsTemporary)
                        LicenseUtilities.LicenseSession.GetCurrent().PendingState = LicenseState.StateCode.ServerUnreachable;
                    else
                    {
                        if (LicenseUtilities.LicenseSession.GetCurrent().GetActivationSource() == LicensingModes.ActivationSource.HDD)
                            LicenseUtilities.LicenseSession.GetCurrent().SaveStateToDisk(LicenseState.StateCode.ServerUnreachable);

                        if (LicenseUtilities.LicenseSession.GetCurrent().GetActivationSource() == LicensingModes.ActivationSource.ExternalAssembly)
                            LicenseUtilities.LicenseSession.GetCurrent().SaveStateToAssembly(LicenseState.StateCode.ServerUnreachable);
                    }

                    // Order matters. The timer is stopped first so no further ticks run, then the
                    // token is removed and the state persisted, and only then does the expiry
                    // action run, which may end the process.
                    StopTimer();
                    LicenseUtilities.LicenseSession.RemoveSession(SessionToken);
                    LicenseUtilities.LicenseSession.Persist();
                    RunExpiryAction(expiryAction);
                }
            }
        }

        /// <summary>
        /// Tracks a single lease through the static Current. Unlike ServiceSession it builds a new
        /// ActivationClientWrapper for every request and expects an encrypted reply instead of a
        /// signed one.
        /// </summary>
        internal class LeaseRenewer
        {
            /// <summary>
            /// Set by callers and cleared by Stop.
            /// </summary>
            internal static LeaseRenewer Current;

            internal System.Threading.Timer RenewTimer;
            private ulong licenseId;
            private byte[] payload;
            private int timeoutSeconds;
            private string serviceUrl;
            private DateTime lastRenewed;
            private Guid sessionId;
            private int checkIntervalSeconds;
            private LicenseInfo expiryAction;
            internal static void ApplyAction(LicenseInfo a)
            {
                // The message path and the shutdown path are independent. Shutdown and the
                // optional termination below run even when no message is shown.
                if (a.ShowServerLostMessage)
                {
                    string b = a.ServerLostMessage;

                    if (a.TerminateOnExpiry)
                    {
                        // The shutdown timer is scheduled before ShowMessage, with its due time
                        // taken from ActiveIndex and a 30-second period, so it can end the process
                        // whether or not ShowMessage has returned.
                        if (RuntimeLicenseProvider.Initialized)
                            RuntimeLicenseProvider.ReminderHost.ShutdownTimer = new System.Threading.Timer(new System.Threading.TimerCallback(new RuntimeLicenseProvider.ReminderHost().OnShutdown), null, RuntimeLicenseProvider.ActiveIndex, 30 * 1000);

                        // Disables input to the main window while the message is shown. Failures,
                        // such as a process without a window, are ignored.
                        try { RuntimeLicenseProvider.EnableWindow(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle, false); }
                        catch { }
                    }

                    RuntimeLicenseProvider.ShowMessage(b);
                }

                LicenseUtilities.LicenseSession.Shutdown();

                // Exit code 1. A failed termination is ignored.
                if (a.TerminateOnExpiry)
                    try { RuntimeLicenseProvider.TerminateProcess(RuntimeLicenseProvider.GetCurrentProcess(), 1); }
                    catch { }
            }
            // Constructor
            public LeaseRenewer(ulong a, byte[] b, Guid c, int d, string e, int f, LicenseInfo g)
            {
                licenseId = a;
                payload = b;
                sessionId = c;
                timeoutSeconds = d;
                serviceUrl = e;
                checkIntervalSeconds = f;
                expiryAction = g;
                lastRenewed = DateTime.Now;
            }
            /// <summary>
            /// Besides stopping the timer, Stop also clears Current, so no stale renewer stays
            /// reachable.
            /// </summary>
            public void Stop()
            {
                if (RenewTimer != null)
                {
                    try
                    {
                        RenewTimer.Change(-1, -1);
                        RenewTimer.Dispose();
                        RenewTimer = null;
                    }
                    catch
                    {
                    }
                }
                Current = null;
            }

            // We will send a keep alive request to the license server using this method
            internal void SendHeartbeat()
            {
                try
                {
                    byte[] a = BitConverter.GetBytes(licenseId);
                    RandomNumberGenerator b = RandomNumberGenerator.Create();
                    byte[] c = new byte[8];
                    b.GetBytes(c);

                    byte[] d = new byte[33 + payload.Length];

                    // Set the message type to keep alive
                    d[0] = 2;

                    Array.Copy(a, 0, d, 1, 8);
                    Array.Copy(c, 0, d, 9, 8);
                    Array.Copy(sessionId.ToByteArray(), 0, d, 17, 16);
                    Array.Copy(payload, 0, d, 33, payload.Length);

                    // A new wrapper is built for each call. No connection is kept between
                    // heartbeats.
                    RuntimeLicenseProvider.ActivationClientWrapper e = new RuntimeLicenseProvider.ActivationClientWrapper(serviceUrl);
                    byte[] f = e.Activate2(d);

                    if (f != null && f.Length >= 8)
                    {
                        byte[] g = new byte[0];
                        SymmetricAlgorithm h = AppResources.StringTable.CreateCipher();
                        h.Mode = CipherMode.CBC;
                        // Decrypts in CBC mode with LicenseKey as the key and SaltBytes as the IV.
                        ICryptoTransform i = h.CreateDecryptor(RuntimeLicenseProvider.LicenseKey, RuntimeLicenseProvider.SaltBytes);
                        MemoryStream j = new MemoryStream();
                        CryptoStream k = new CryptoStream(j, i, CryptoStreamMode.Write);
                        k.Write(f, 0, f.Length);
                        // Bad padding makes FlushFinalBlock throw. The outer catch swallows the
                        // exception, and lastRenewed stays unchanged.
                        k.FlushFinalBlock();
                        g = j.ToArray();
                        j.Close();
                        k.Close();

                        // The decrypted reply must be exactly 8 bytes and equal to the nonce. Any
                        // other result leaves lastRenewed to age.
                        if (g != null && g.Length == 8 && RuntimeLicenseProvider.BytesEqual(g, c, 0, 0, 8))
                            lastRenewed = DateTime.Now;
                    }
                }
                catch
                {
                }
            }

            // Terminate once the grace period has passed, otherwise ask the license server again
            internal void CheckRenewal(object a)
            {
                // The timeout is tested before the request is sent, so success in this call only
                // counts from the next tick. For example, with timeoutSeconds = 300 and the last
                // success 301 seconds ago, expiry runs even if the server would answer now.
                if ((DateTime.Now - lastRenewed).TotalSeconds > timeoutSeconds)
                {
                    if (LicenseUtilities.LicenseSession.GetCurrent().IsTemporary)
                        LicenseUtilities.LicenseSession.GetCurrent().PendingState = LicenseState.StateCode.ServerUnreachable;
                    else
                    {
                        if (LicenseUtilities.LicenseSession.GetCurrent().GetActivationSource() == LicensingModes.ActivationSource.HDD)
                            LicenseUtilities.LicenseSession.GetCurrent().SaveStateToDisk(LicenseState.StateCode.ServerUnreachable);

                        if (LicenseUtilities.LicenseSession.GetCurrent().GetActivationSource() == LicensingModes.ActivationSource.ExternalAssembly)
                            LicenseUtilities.LicenseSession.GetCurrent().SaveStateToAssembly(LicenseState.StateCode.ServerUnreachable);
                    }

                    // Stop disposes RenewTimer and clears Current before the state is persisted
                    // and the expiry action runs.
                    Stop();
                    LicenseUtilities.LicenseSession.Persist();
                    ApplyAction(expiryAction);
                }

                // Do not terminate this application, try to connect license server again
                else
                {
                    try
                    {
                        byte[] a1 = BitConverter.GetBytes(licenseId);
                        RandomNumberGenerator b = RandomNumberGenerator.Create();
                        byte[] c = new byte[8];
                        b.GetBytes(c);

                        byte[] d = new byte[33 + payload.Length];
                        // Type 1 here, whereas SendHeartbeat sends type 2. The rest of the request
                        // and the reply check are the same.
                        d[0] = 1;
                        Array.Copy(a1, 0, d, 1, 8);
                        Array.Copy(c, 0, d, 9, 8);
                        Array.Copy(sessionId.ToByteArray(), 0, d, 17, 16);
                        Array.Copy(payload, 0, d, 33, payload.Length);

                        RuntimeLicenseProvider.ActivationClientWrapper e = new RuntimeLicenseProvider.ActivationClientWrapper(serviceUrl);
                        byte[] f = e.Activate2(d);

                        if (f != null && f.Length >= 8)
                        {
                            byte[] g = new byte[0];
                            SymmetricAlgorithm h = AppResources.StringTable.CreateCipher();
                            h.Mode = CipherMode.CBC;
                            ICryptoTransform i = h.CreateDecryptor(RuntimeLicenseProvider.LicenseKey, RuntimeLicenseProvider.SaltBytes);
                            MemoryStream j = new MemoryStream();
                            CryptoStream k = new CryptoStream(j, i, CryptoStreamMode.Write);
                            k.Write(f, 0, f.Length);
                            k.FlushFinalBlock();
                            g = j.ToArray();
                            j.Close();
                            k.Close();

                            if (g != null && g.Length == 8 && RuntimeLicenseProvider.BytesEqual(g, c, 0, 0, 8))
                                lastRenewed = DateTime.Now;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Holds the delayed-termination timer that ApplyAction and ExpiryWatcher schedule.
        /// </summary>
        private class ReminderHost
        {
            internal static System.Threading.Timer ShutdownTimer;

            internal void OnShutdown(object a)
            {
                // Disposing the timer first stops its 30-second period from firing again while
                // shutdown and termination run.
                ShutdownTimer.Dispose();
                LicenseUtilities.LicenseSession.Shutdown();

                try { RuntimeLicenseProvider.TerminateProcess(RuntimeLicenseProvider.GetCurrentProcess(), 1); }
                catch { }
            }
        }

        /// <summary>
        /// Runs once per instance. The first callback disposes the timer, and counted keeps a
        /// single instance from adding more than one attempt.
        /// </summary>
        private class ExpiryWatcher
        {
            internal static ExpiryWatcher Current;
            internal System.Threading.Timer Timer;
            /// <summary>
            /// Assigned by callers. The AttemptCounter is a reference, so every holder of it sees
            /// the increment.
            /// </summary>
            internal AttemptCounter attempts;
            private bool counted;
            private LicenseInfo policy;
            private System.Reflection.Assembly assembly;
            // Constructor
            public ExpiryWatcher(LicenseInfo a, System.Reflection.Assembly b)
            {
                assembly = b;
                policy = a;
            }
            public void Stop()
            {
                if (Timer != null)
                    Timer.Dispose();
                Current = null;
            }
            internal void OnTimerElapsed(object a)
            {
                try
                {
                    Timer.Dispose();
                }
                catch
                {
                }

                // Counts at most one attempt per instance, even if the callback runs again.
                if (!counted)
                {
                    attempts.Count++;
                    counted = true;
                }

                try
                {
                    // With HasRequiredCount, expiry happens once Count reaches RequiredCount. For
                    // example, RequiredCount = 3 expires when Count becomes 3 and does nothing at
                    // 2. Without it, any positive count expires, so the first firing always
                    // expires.
                    if ((policy.HasRequiredCount && attempts.RequiredCount <= attempts.Count) ||
                        (!policy.HasRequiredCount && attempts.Count > 0))
                    {
                        // Evaluation licenses get EvaluationExpired. All others get Expired.
                        if (policy != null && policy.IsEvaluation)
                            LicenseUtilities.LicenseSession.GetCurrent().SetState(LicenseState.StateCode.EvaluationExpired);
                        else
                            LicenseUtilities.LicenseSession.GetCurrent().SetState(LicenseState.StateCode.Expired);

                        // Persists the state just set, to whichever activation source is in use.
                        if (LicenseUtilities.LicenseSession.GetCurrent().GetActivationSource() == LicensingModes.ActivationSource.HDD)
                            LicenseUtilities.LicenseSession.GetCurrent().SaveStateToDisk(LicenseUtilities.LicenseSession.GetCurrent().GetState());

                        if (LicenseUtilities.LicenseSession.GetCurrent().GetActivationSource() == LicensingModes.ActivationSource.ExternalAssembly)
                            LicenseUtilities.LicenseSession.GetCurrent().SaveStateToAssembly(LicenseUtilities.LicenseSession.GetCurrent().GetState());

                        if (policy.ShowExpiryMessage)
                        {
                            // Same sequence as LeaseRenewer.ApplyAction: schedule the shutdown
                            // timer, disable the window, show the message, shut down, then
                            // terminate.
                            if (policy.TerminateOnExpiry)
                            {
                                if (RuntimeLicenseProvider.Initialized)
                                    RuntimeLicenseProvider.ReminderHost.ShutdownTimer = new System.Threading.Timer(new System.Threading.TimerCallback(new RuntimeLicenseProvider.ReminderHost().OnShutdown), null, RuntimeLicenseProvider.ActiveIndex, 30 * 1000);

                                try { RuntimeLicenseProvider.EnableWindow(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle, false); }
                                catch { }
                            }

                            string b = policy.ExpiryMessage;
                            RuntimeLicenseProvider.ShowMessage(b);
                        }

                        LicenseUtilities.LicenseSession.Shutdown();

                        if (policy.TerminateOnExpiry)
                            try { RuntimeLicenseProvider.TerminateProcess(RuntimeLicenseProvider.GetCurrentProcess(), 1); }
                            catch { }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// A shared mutable counter that ExpiryWatcher increments and compares.
        /// </summary>
        private class AttemptCounter
        {
            internal int RequiredCount;
            internal int Count;
        }

        /// <summary>
        /// Runs the design-time license check once, driven by CheckTimer.
        /// </summary>
        private class DesignTimeLicenseCheck
        {
            internal static System.Threading.Timer CheckTimer;
            private static bool initialized;
            private static object syncRoot;
            internal static void OnTimerElapsed(object a)
            {
                lock (syncRoot)
                {
                    // Under the lock, initialized lets only the first qualifying callback run the
                    // check. When isDesignTime is false the callback does nothing and the timer
                    // keeps firing.
                    if (!initialized && RuntimeLicenseProvider.isDesignTime)
                    {
                        initialized = true;
                        RuntimeLicenseProvider.CheckDesignTimeLicense(true);
                        StopTimer();
                    }
                }
            }
            public static void StopTimer()
            {
                // Setting the field to null afterwards makes a second call a no-op.
                if (CheckTimer != null)
                    CheckTimer.Dispose();
                CheckTimer = null;
            }
            // Constructor
            public DesignTimeLicenseCheck() { }
            /// <summary>
            /// Creates syncRoot before any timer callback can lock on it.
            /// </summary>
            static DesignTimeLicenseCheck()
            {
                initialized = false;
                syncRoot = new object();
            }
        }
    }
}

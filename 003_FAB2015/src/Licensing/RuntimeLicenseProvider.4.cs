/*
 * Runs trial-limit enforcement for the license provider, and holds an RSA key container used for
 * signature work. Three checker classes follow the same pattern: a timer callback takes the shared
 * SyncLock, updates the trial state (last check time, days used or run count), saves it through
 * SaveTrialState, and tests it against the configured limit. When the limit is hit and the
 * enforcement threshold in the AttemptCounter is met, the callback marks the license session
 * expired, persists it to its activation source, stops its timer, and may show a message and end
 * the process. SignatureVerifier fills its key fields from XML or RSAParameters and exports them
 * again.
 */
namespace Licensing
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Threading;
    using System.Xml;

    internal partial class RuntimeLicenseProvider : LicenseProvider
    {
        /// <summary>
        /// Enforces an absolute expiration date: each timer tick records the latest time seen and
        /// expires the trial once that time reaches Settings.ExpirationDate.
        /// </summary>
        private class ExpiryChecker
        {
            /// <summary>
            /// Static reference to the current checker of this kind; Release sets it back to null.
            /// </summary>
            internal static ExpiryChecker Instance;
            internal System.Threading.Timer CheckTimer;
            private LicenseInfo Settings;
            private TrialState State;
            /// <summary>
            /// Tally of limit hits used by the enforcement test; it is not set by the constructor,
            /// so it must be assigned before a tick reaches the limit, or the increment throws
            /// outside the inner try.
            /// </summary>
            internal AttemptCounter Counter;
            /// <summary>
            /// Makes sure this instance adds to Counter at most once, no matter how many later
            /// ticks still find the trial past its limit.
            /// </summary>
            private bool counted;
            private Type TargetType;
            private byte[] PrimaryBytes;
            private byte[] SecondaryBytes;

            /// <summary>
            /// CheckTimer and Counter are left unset here and are assigned by the caller after
            /// construction.
            /// </summary>
            public ExpiryChecker(LicenseInfo comp, TrialState state, Type type, byte[] primary, byte[] secondary)
            {
                this.PrimaryBytes = new byte[0];
                this.SecondaryBytes = new byte[0];
                this.Settings = comp;
                this.State = state;
                this.TargetType = type;
                this.PrimaryBytes = primary;
                this.SecondaryBytes = secondary;
            }

            /// <summary>
            /// Stops further ticks by disposing the timer when one was assigned, then clears the
            /// static Instance.
            /// </summary>
            public void Release()
            {
                if (this.CheckTimer != null)
                {
                    this.CheckTimer.Dispose();
                }
                Instance = null;
            }

            /// <summary>
            /// Timer callback whose signature matches TimerCallback; timerState is ignored. All
            /// work happens while SyncLock is held, so it never overlaps with the other checkers'
            /// callbacks that take the same lock.
            /// </summary>
            internal void CheckExpiry(object timerState)
            {
                bool lockTaken = false;
                object monitor = null;
                try
                {
                    // The ref overload sets lockTaken only once the lock is really acquired, so
                    // the finally block releases the lock only when it was obtained.
                    Monitor.Enter(monitor = RuntimeLicenseProvider.SyncLock, ref lockTaken);
                    // LastCheck only moves forward: if the system clock is now earlier than the
                    // stored LastCheck, the stored value is kept, so setting the clock back does
                    // not undo progress toward the expiration date.
                    if (DateTime.Compare(DateTime.Now, this.State.LastCheck) >= 0)
                    {
                        this.State.LastCheck = DateTime.Now;
                        // State is passed by ref so SaveTrialState works on this checker's own
                        // copy of the trial state.
                        RuntimeLicenseProvider.SaveTrialState(ref this.State, this.TargetType, true, null);
                    }
                    // Compares the stored LastCheck rather than DateTime.Now, so a backdated clock
                    // still expires the trial once a later time has been recorded.
                    if (this.State.LastCheck >= this.Settings.ExpirationDate)
                    {
                        // The counter is bumped on the first tick past the limit; later ticks skip
                        // straight to the enforcement test.
                        if (!this.counted)
                        {
                            this.Counter.Count++;
                            this.counted = true;
                        }
                        // With DelayedEnforcement the trial ends only after Counter.Count reaches
                        // RequiredCount; for example with RequiredCount 3 and Count 2 nothing
                        // happens until another hit is counted. Without it, any single counted hit
                        // is enough.
                        if ((this.Settings.DelayedEnforcement && (this.Counter.RequiredCount <= this.Counter.Count)) || (!this.Settings.DelayedEnforcement && (this.Counter.Count > 0)))
                        {
                            // Every step of expiry handling sits in this try with an empty catch,
                            // so a failure part way through skips the remaining steps without
                            // leaving the callback with an exception.
                            try
                            {
                                if ((this.Settings != null) && this.Settings.StrictMode)
                                {
                                    LicenseUtilities.LicenseSession.GetInstance().SetState(LicenseState.StateCode.LockedExpired);
                                }
                                else
                                {
                                    LicenseUtilities.LicenseSession.GetInstance().SetState(LicenseState.StateCode.Expired);
                                }
                                // The expired state is written back to wherever the license was
                                // loaded from; for any activation source other than these two,
                                // nothing is saved here.
                                if (LicenseUtilities.LicenseSession.GetInstance().GetActivationSource() == LicensingModes.ActivationSource.HDD)
                                {
                                    LicenseUtilities.LicenseSession.GetInstance().SaveToDisk(LicenseUtilities.LicenseSession.GetInstance().GetLicenseData());
                                }
                                if (LicenseUtilities.LicenseSession.GetInstance().GetActivationSource() == LicensingModes.ActivationSource.ExternalAssembly)
                                {
                                    LicenseUtilities.LicenseSession.GetInstance().SaveToAssembly(LicenseUtilities.LicenseSession.GetInstance().GetLicenseData());
                                }
                                // Disposing the timer here means expiry handling runs once; it
                                // assumes CheckTimer was assigned, otherwise the empty catch ends
                                // the handling at this step.
                                this.CheckTimer.Dispose();
                                if (this.Settings.ShowExpiryMessage)
                                {
                                    // Replaces the expiry and current-date tokens in the
                                    // configured message with the two dates formatted by
                                    // DateTime.ToString.
                                    string s = this.Settings.ExpiryMessage.Replace(MessageTokens.ExpirationDate, this.Settings.ExpirationDate.ToString()).Replace(MessageTokens.CurrentDate, DateTime.Now.ToString());
                                    if (this.Settings.TerminateOnExpiry)
                                    {
                                        if (RuntimeLicenseProvider.Initialized)
                                        {
                                            // The shutdown timer is created before ShowMessage is
                                            // called, so OnShutdown is scheduled regardless of how
                                            // the message is handled; it first fires after
                                            // ActiveIndex milliseconds and then repeats every
                                            // 30000 ms.
                                            RuntimeLicenseProvider.ReminderHost.ShutdownTimer = new System.Threading.Timer(new TimerCallback(new RuntimeLicenseProvider.ReminderHost().OnShutdown), null, RuntimeLicenseProvider.ActiveIndex, 30000);
                                        }
                                        try
                                        {
                                            // Passes the process's main window handle with false
                                            // to EnableWindow; any exception is ignored so the
                                            // message and shutdown still go ahead.
                                            RuntimeLicenseProvider.EnableWindow(Process.GetCurrentProcess().MainWindowHandle, false);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    RuntimeLicenseProvider.ShowMessage(s);
                                }
                                // Exit is requested whether or not a message was shown.
                                LicenseUtilities.LicenseSession.ExitApplication();
                                if (this.Settings.TerminateOnExpiry)
                                {
                                    try
                                    {
                                        // When TerminateOnExpiry is set the current process is
                                        // ended with exit code 1; a failure here is swallowed.
                                        RuntimeLicenseProvider.TerminateProcess(RuntimeLicenseProvider.GetCurrentProcess(), 1);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                finally
                {
                    // Releases SyncLock only if Monitor.Enter actually took it.
                    if (lockTaken)
                    {
                        Monitor.Exit(monitor);
                    }
                }
            }
        }

        /// <summary>
        /// Enforces a limit on the number of days the trial has been used, counting elapsed whole
        /// days between ticks and storing the total in the trial state.
        /// </summary>
        private class DayCountChecker
        {
            internal static DayCountChecker Instance;
            internal System.Threading.Timer CheckTimer;
            private LicenseInfo Settings;
            private TrialState State;
            internal AttemptCounter Counter;
            private bool counted;
            private Type TargetType;
            private byte[] PrimaryBytes;
            private byte[] SecondaryBytes;

            public DayCountChecker(LicenseInfo comp, TrialState state, Type type, byte[] primary, byte[] secondary)
            {
                this.PrimaryBytes = new byte[0];
                this.SecondaryBytes = new byte[0];
                this.Settings = comp;
                this.State = state;
                this.TargetType = type;
                this.PrimaryBytes = primary;
                this.SecondaryBytes = secondary;
            }

            public void Release()
            {
                if (this.CheckTimer != null)
                {
                    this.CheckTimer.Dispose();
                }
                Instance = null;
            }

            /// <summary>
            /// Timer callback run under SyncLock; it brings DaysUsed and LastDay up to date, then
            /// applies the same enforcement steps as the expiry check.
            /// </summary>
            internal void CheckDaysElapsed(object timerState)
            {
                int num;
                bool lockTaken = false;
                object monitor = null;
                try
                {
                    Monitor.Enter(monitor = RuntimeLicenseProvider.SyncLock, ref lockTaken);
                    // True whenever at least one whole day lies between now and LastDay in either
                    // direction; for example DaysUsed 5 with LastDay 3 days ago gives 5 against 8,
                    // so the state is updated.
                    if ((num = this.State.DaysUsed) != (this.State.DaysUsed + Math.Abs(DateTime.Now.Subtract(this.State.LastDay).Days)))
                    {
                        // Days are only added when the clock moved forward; if it was set back,
                        // DaysUsed stays the same but LastDay is still reset to now below.
                        if (DateTime.Now.CompareTo(this.State.LastDay) > 0)
                        {
                            this.State.DaysUsed += Math.Abs(DateTime.Now.Subtract(this.State.LastDay).Days);
                        }
                        DateTime time = DateTime.Now;
                        this.State.LastDay = time;
                        // Mirrors the new day total into the license session before the trial
                        // state is saved.
                        LicenseUtilities.LicenseSession.GetInstance().SetDaysUsed(this.State.DaysUsed);
                        RuntimeLicenseProvider.SaveTrialState(ref this.State, this.TargetType, true, null);
                    }
                    // The limit is exceeded, not reached: with MaxDays 30, day 30 still runs and
                    // day 31 triggers enforcement.
                    if (this.State.DaysUsed > this.Settings.MaxDays)
                    {
                        if (!this.counted)
                        {
                            this.Counter.Count++;
                            this.counted = true;
                        }
                        // Same threshold rule as the other checkers: RequiredCount hits with
                        // DelayedEnforcement, otherwise one.
                        if ((this.Settings.DelayedEnforcement && (this.Counter.RequiredCount <= this.Counter.Count)) || (!this.Settings.DelayedEnforcement && (this.Counter.Count > 0)))
                        {
                            try
                            {
                                if ((this.Settings != null) && this.Settings.StrictMode)
                                {
                                    LicenseUtilities.LicenseSession.GetInstance().SetState(LicenseState.StateCode.LockedExpired);
                                }
                                else
                                {
                                    LicenseUtilities.LicenseSession.GetInstance().SetState(LicenseState.StateCode.Expired);
                                }
                                if (LicenseUtilities.LicenseSession.GetInstance().GetActivationSource() == LicensingModes.ActivationSource.HDD)
                                {
                                    LicenseUtilities.LicenseSession.GetInstance().SaveToDisk(LicenseUtilities.LicenseSession.GetInstance().GetLicenseData());
                                }
                                if (LicenseUtilities.LicenseSession.GetInstance().GetActivationSource() == LicensingModes.ActivationSource.ExternalAssembly)
                                {
                                    LicenseUtilities.LicenseSession.GetInstance().SaveToAssembly(LicenseUtilities.LicenseSession.GetInstance().GetLicenseData());
                                }
                                this.CheckTimer.Dispose();
                                if (this.Settings.ShowDaysMessage)
                                {
                                    // Days left is clamped at zero for the message; DaysUsed 33
                                    // with MaxDays 30 gives -3, shown as 0.
                                    int num2 = this.Settings.MaxDays - this.State.DaysUsed;
                                    if (num2 < 0)
                                    {
                                        num2 = 0;
                                    }
                                    // Fills the used, limit and remaining-day tokens of the
                                    // configured message.
                                    string s = this.Settings.DaysMessage.Replace(MessageTokens.DaysUsed, this.State.DaysUsed.ToString()).Replace(MessageTokens.DaysLimit, this.Settings.MaxDays.ToString()).Replace(MessageTokens.DaysLeft, num2.ToString());
                                    if (this.Settings.TerminateOnExpiry)
                                    {
                                        if (RuntimeLicenseProvider.Initialized)
                                        {
                                            RuntimeLicenseProvider.ReminderHost.ShutdownTimer = new System.Threading.Timer(new TimerCallback(new RuntimeLicenseProvider.ReminderHost().OnShutdown), null, RuntimeLicenseProvider.ActiveIndex, 30000);
                                        }
                                        try
                                        {
                                            RuntimeLicenseProvider.EnableWindow(Process.GetCurrentProcess().MainWindowHandle, false);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    RuntimeLicenseProvider.ShowMessage(s);
                                }
                                LicenseUtilities.LicenseSession.ExitApplication();
                                if (this.Settings.TerminateOnExpiry)
                                {
                                    try
                                    {
                                        RuntimeLicenseProvider.TerminateProcess(RuntimeLicenseProvider.GetCurrentProcess(), 1);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(monitor);
                    }
                }
            }
        }

        /// <summary>
        /// Enforces a maximum number of runs: each callback counts one run and persists the total.
        /// </summary>
        private class RunCountChecker
        {
            internal static RunCountChecker Instance;
            internal System.Threading.Timer CheckTimer;
            private LicenseInfo Settings;
            private TrialState State;
            internal AttemptCounter Counter;
            private bool counted;
            private Type TargetType;
            private byte[] PrimaryBytes;
            private byte[] SecondaryBytes;

            public RunCountChecker(LicenseInfo comp, TrialState state, Type type, byte[] primary, byte[] secondary)
            {
                this.PrimaryBytes = new byte[0];
                this.SecondaryBytes = new byte[0];
                this.Settings = comp;
                this.State = state;
                this.TargetType = type;
                this.PrimaryBytes = primary;
                this.SecondaryBytes = secondary;
            }

            public void Release()
            {
                if (this.CheckTimer != null)
                {
                    this.CheckTimer.Dispose();
                }
                Instance = null;
            }

            /// <summary>
            /// Timer callback under SyncLock; the run count is raised and saved on every call,
            /// before the limit is tested.
            /// </summary>
            internal void CheckRunCount(object timerState)
            {
                bool lockTaken = false;
                object monitor = null;
                try
                {
                    Monitor.Enter(monitor = RuntimeLicenseProvider.SyncLock, ref lockTaken);
                    // Every invocation counts as a run, so the count depends on how often this
                    // callback is called.
                    this.State.RunCount++;
                    LicenseUtilities.LicenseSession.GetInstance().SetRunCount(this.State.RunCount);
                    RuntimeLicenseProvider.SaveTrialState(ref this.State, this.TargetType, true, null);
                    // The limit is reached, not exceeded: with MaxRuns 10 the tenth call triggers
                    // enforcement.
                    if (this.State.RunCount >= this.Settings.MaxRuns)
                    {
                        if (!this.counted)
                        {
                            this.Counter.Count++;
                            this.counted = true;
                        }
                        // Unlike the other two checkers, these steps are not wrapped in a try, so
                        // an exception here leaves the callback, with the lock still released by
                        // the finally block.
                        if ((this.Settings.DelayedEnforcement && (this.Counter.RequiredCount <= this.Counter.Count)) || (!this.Settings.DelayedEnforcement && (this.Counter.Count > 0)))
                        {
                            if ((this.Settings != null) && this.Settings.StrictMode)
                            {
                                LicenseUtilities.LicenseSession.GetInstance().SetState(LicenseState.StateCode.LockedExpired);
                            }
                            else
                            {
                                LicenseUtilities.LicenseSession.GetInstance().SetState(LicenseState.StateCode.Expired);
                            }
                            if (LicenseUtilities.LicenseSession.GetInstance().GetActivationSource() == LicensingModes.ActivationSource.HDD)
                            {
                                LicenseUtilities.LicenseSession.GetInstance().SaveToDisk(LicenseUtilities.LicenseSession.GetInstance().GetLicenseData());
                            }
                            if (LicenseUtilities.LicenseSession.GetInstance().GetActivationSource() == LicensingModes.ActivationSource.ExternalAssembly)
                            {
                                LicenseUtilities.LicenseSession.GetInstance().SaveToAssembly(LicenseUtilities.LicenseSession.GetInstance().GetLicenseData());
                            }
                            this.CheckTimer.Dispose();
                            if (this.Settings.ShowRunsMessage)
                            {
                                // Remaining runs are clamped at zero so the message never shows a
                                // negative number.
                                int num = this.Settings.MaxRuns - this.State.RunCount;
                                if (num < 0)
                                {
                                    num = 0;
                                }
                                string s = this.Settings.RunsMessage.Replace(MessageTokens.RunsUsed, this.State.RunCount.ToString()).Replace(MessageTokens.RunsLimit, this.Settings.MaxRuns.ToString()).Replace(MessageTokens.RunsLeft, num.ToString());
                                if (this.Settings.TerminateOnExpiry)
                                {
                                    if (RuntimeLicenseProvider.Initialized)
                                    {
                                        RuntimeLicenseProvider.ReminderHost.ShutdownTimer = new System.Threading.Timer(new TimerCallback(new RuntimeLicenseProvider.ReminderHost().OnShutdown), null, RuntimeLicenseProvider.ActiveIndex, 30000);
                                    }
                                    try
                                    {
                                        RuntimeLicenseProvider.EnableWindow(Process.GetCurrentProcess().MainWindowHandle, false);
                                    }
                                    catch
                                    {
                                    }
                                }
                                RuntimeLicenseProvider.ShowMessage(s);
                            }
                            LicenseUtilities.LicenseSession.ExitApplication();
                            if (this.Settings.TerminateOnExpiry)
                            {
                                try
                                {
                                    RuntimeLicenseProvider.TerminateProcess(RuntimeLicenseProvider.GetCurrentProcess(), 1);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(monitor);
                    }
                }
            }
        }

        /// <summary>
        /// The attribute names RuntimeLicenseProvider as the provider LicenseManager consults for
        /// this type.
        /// </summary>
        [LicenseProvider(typeof(RuntimeLicenseProvider))]
        private class LicenseValidator
        {
            private void ValidateLicense()
            {
                // LicenseManager.Validate asks the attributed provider for a license for this type
                // and throws LicenseException if none is granted.
                LicenseManager.Validate(typeof(LicenseValidator));
            }
        }

        /// <summary>
        /// License object handed out by the provider, carrying the key string it was created with.
        /// </summary>
        internal class RuntimeLicense : License
        {
            private object licensedObject;
            private string licenseKeyValue;
            /// <summary>
            /// Extra data set by the caller; nothing in this class reads it.
            /// </summary>
            internal object Context;

            public RuntimeLicense(object instance, string key)
            {
                this.licensedObject = instance;
                this.licenseKeyValue = key;
            }

            public override string LicenseKey
            {
                get
                {
                    return this.licenseKeyValue;
                }
            }

            /// <summary>
            /// Holds no unmanaged resources, so disposing does nothing.
            /// </summary>
            public override void Dispose()
            {
            }
        }

        internal partial class SignatureVerifier : RSA
        {
            private const int modeOne = 1;
            private const int modeTwo = 2;
            internal static byte[] SharedBytes;
            /// <summary>
            /// Key size in bytes rather than bits.
            /// </summary>
            internal int KeySizeBytes;
            internal RuntimeLicenseProvider.RsaNumber Modulus;
            internal RuntimeLicenseProvider.RsaNumber Exponent;
            internal RuntimeLicenseProvider.RsaNumber PrimeP;
            internal RuntimeLicenseProvider.RsaNumber PrimeQ;
            internal RuntimeLicenseProvider.RsaNumber ExponentP;
            internal RuntimeLicenseProvider.RsaNumber ExponentQ;
            internal RuntimeLicenseProvider.RsaNumber Coefficient;
            internal RuntimeLicenseProvider.RsaNumber PrivateExponent;

            /// <summary>
            /// Defaults to 0x100 bytes, that is a 2048-bit key.
            /// </summary>
            public SignatureVerifier()
            {
                this.KeySizeBytes = 0x100;
            }

            /// <summary>
            /// Takes the size in bits and stores bytes; 1024 gives 128.
            /// </summary>
            public SignatureVerifier(int keySize)
            {
                this.KeySizeBytes = keySize / 8;
            }

            /// <summary>
            /// Clears every key field, then walks the XML and fills a field whenever an element
            /// name matches one of its parameter names; fields whose elements are absent stay null.
            /// </summary>
            public override void FromXmlString(string xmlString)
            {
                StringReader input = new StringReader(xmlString);
                XmlTextReader reader = new XmlTextReader(input);
                // Prohibiting DTDs makes a document with a DTD fail instead of having it
                // processed.
                reader.DtdProcessing = DtdProcessing.Prohibit;
                this.PrivateExponent = null;
                // Fields are reset first so values from a previously loaded key cannot remain
                // alongside the new ones.
                this.Modulus = this.Exponent = this.PrimeP = this.PrimeQ = this.ExponentP = this.ExponentQ = this.Coefficient = null;
                while (true)
                {
                    // MoveToContent skips whitespace, comments and processing instructions;
                    // reaching the end of input returns None and ends parsing.
                    switch (reader.MoveToContent())
                    {
                        case XmlNodeType.None:
                            return;

                        case XmlNodeType.Element:
                            {
                                string name = reader.Name;
                                // ReadParameter is tried with eight names from
                                // AppResources.StringTable in turn, and the first call that
                                // returns true has stored the element's value in the given field.
                                if (this.ReadParameter(reader, name, AppResources.StringTable.Get(451996), ref this.Modulus))
                                {
                                    continue;
                                }
                                if (this.ReadParameter(reader, name, AppResources.StringTable.Get(452014), ref this.Exponent))
                                {
                                    continue;
                                }
                                if (this.ReadParameter(reader, name, AppResources.StringTable.Get(86608), ref this.PrimeP))
                                {
                                    continue;
                                }
                                if (this.ReadParameter(reader, name, AppResources.StringTable.Get(15004), ref this.PrimeQ))
                                {
                                    continue;
                                }
                                if (this.ReadParameter(reader, name, AppResources.StringTable.Get(452034), ref this.ExponentP))
                                {
                                    continue;
                                }
                                if (this.ReadParameter(reader, name, AppResources.StringTable.Get(452042), ref this.ExponentQ))
                                {
                                    continue;
                                }
                                if (this.ReadParameter(reader, name, AppResources.StringTable.Get(452050), ref this.Coefficient))
                                {
                                    continue;
                                }
                                if (this.ReadParameter(reader, name, AppResources.StringTable.Get(13414), ref this.PrivateExponent))
                                {
                                    continue;
                                }
                                // An element that matches no parameter name has its text read and
                                // dropped, and the loop moves on to the next node.
                                reader.ReadString();
                                continue;
                            }
                        case XmlNodeType.EndElement:
                            reader.ReadEndElement();
                            continue;
                    }
                    // Any content node other than an element or end tag, such as text outside a
                    // known element, rejects the XML.
                    throw new ArgumentException();
                }
            }

            /// <summary>
            /// Modulus and Exponent are always wrapped; each private part becomes null when its
            /// array in the parameters is null.
            /// </summary>
            public override void ImportParameters(RSAParameters parameters)
            {
                this.Modulus = new RuntimeLicenseProvider.RsaNumber(parameters.Modulus);
                this.Exponent = new RuntimeLicenseProvider.RsaNumber(parameters.Exponent);
                this.PrimeP = !object.ReferenceEquals(parameters.P, null) ? new RuntimeLicenseProvider.RsaNumber(parameters.P) : null;
                this.PrimeQ = !object.ReferenceEquals(parameters.Q, null) ? new RuntimeLicenseProvider.RsaNumber(parameters.Q) : null;
                this.ExponentP = !object.ReferenceEquals(parameters.DP, null) ? new RuntimeLicenseProvider.RsaNumber(parameters.DP) : null;
                this.ExponentQ = !object.ReferenceEquals(parameters.DQ, null) ? new RuntimeLicenseProvider.RsaNumber(parameters.DQ) : null;
                this.Coefficient = !object.ReferenceEquals(parameters.InverseQ, null) ? new RuntimeLicenseProvider.RsaNumber(parameters.InverseQ) : null;
                this.PrivateExponent = !object.ReferenceEquals(parameters.D, null) ? new RuntimeLicenseProvider.RsaNumber(parameters.D) : null;
            }

            /// <summary>
            /// Modulus and Exponent are always exported; the private parts are added only on
            /// request.
            /// </summary>
            public override RSAParameters ExportParameters(bool includePrivateParameters)
            {
                RSAParameters parameters = new RSAParameters {
                    Modulus = this.Modulus.GetBytes(),
                    Exponent = this.Exponent.GetBytes()
                };
                // Exporting private parameters reads all six private fields, so it requires a key
                // that was loaded with every private part present.
                if (includePrivateParameters)
                {
                    parameters.P = this.PrimeP.GetBytes();
                    parameters.Q = this.PrimeQ.GetBytes();
                    parameters.DP = this.ExponentP.GetBytes();
                    parameters.DQ = this.ExponentQ.GetBytes();
                    parameters.InverseQ = this.Coefficient.GetBytes();
                    parameters.D = this.PrivateExponent.GetBytes();
                }
                return parameters;
            }
        }
    }
}

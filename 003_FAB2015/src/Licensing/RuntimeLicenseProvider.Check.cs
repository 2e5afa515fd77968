namespace Licensing
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Text;
    using System.Threading;
    using System.Xml;

    /// <summary>
    /// The licence check itself and the session it keeps. A licence is a signed file: an Int32
    /// length, the RSA signature of that length, then the licence text that LicenseInfo parses.
    /// The public key that verifies it is KeyBlob (RSA key XML); this source ships none, so no
    /// licence verifies and the check refuses.
    /// </summary>
    internal partial class RuntimeLicenseProvider : LicenseProvider
    {
        internal static bool isDesignTime;

        /// <summary>
        /// Stored 29-character codes (six groups of four hex digits, as ComposeFingerprint
        /// writes them); both stay null until a code is stored.
        /// </summary>
        internal static string macAddress;

        internal static string serialNumber;

        /// <summary>
        /// The check behind GetLicense. Every caller passes the nine trailing options at their
        /// defaults (false, "", null), and the check reads none of them. A refused check throws
        /// LicenseException when exceptions are allowed and returns null otherwise.
        /// </summary>
        internal License VlivOJh7uJN(LicenseContext context, Type type, object instance, bool allowExceptions, bool option1, bool option2, bool option3, string option4, string option5, object option6, bool option7, bool option8, bool option9)
        {
            isDesignTime = context != null && context.UsageMode == LicenseUsageMode.Designtime;
            if (licenseCache.ContainsKey(type.FullName))
            {
                return (License)licenseCache[type.FullName];
            }
            LicenseUtilities.LicenseSession session = LicenseUtilities.LicenseSession.GetInstance();
            byte[] data = session.GetLicenseData();
            LicenseInfo info = new LicenseInfo();
            LicenseState.StateCode state = session.GetState();
            if (data.Length == 0)
            {
                state = LicenseState.StateCode.Missing;
            }
            else if (!LicenseInfo.VerifySignature(data) || !info.ParseLicenseData(data))
            {
                state = LicenseState.StateCode.Invalid;
            }
            if (state != LicenseState.StateCode.Valid)
            {
                if (allowExceptions)
                {
                    throw new LicenseException(type, instance, FormatErrorMessage(state.ToString()));
                }
                return null;
            }
            CurrentInfo = info;
            Initialized = true;
            StartLimitCheckers(info, type, data);
            License license = new RuntimeLicense(instance, LicenseKeyText);
            licenseCache[type.FullName] = license;
            return license;
        }

        /// <summary>
        /// Starts one timer per limit the licence sets; the checkers then enforce the limits.
        /// The run counter fires once, since it counts this run.
        /// </summary>
        private static void StartLimitCheckers(LicenseInfo info, Type type, byte[] data)
        {
            TrialState trial = TrialState.Load(type);
            if (info.ExpiryLimited)
            {
                ExpiryChecker.Instance = new ExpiryChecker(info, trial, type, data, KeyBlob) { Counter = NewCounter(info) };
                ExpiryChecker.Instance.CheckTimer = new Timer(ExpiryChecker.Instance.CheckExpiry, null, 0, 60000);
            }
            if (info.DaysLimited)
            {
                DayCountChecker.Instance = new DayCountChecker(info, trial, type, data, KeyBlob) { Counter = NewCounter(info) };
                DayCountChecker.Instance.CheckTimer = new Timer(DayCountChecker.Instance.CheckDaysElapsed, null, 0, 60000);
            }
            if (info.RunsLimited)
            {
                RunCountChecker.Instance = new RunCountChecker(info, trial, type, data, KeyBlob) { Counter = NewCounter(info) };
                RunCountChecker.Instance.CheckTimer = new Timer(RunCountChecker.Instance.CheckRunCount, null, 0, Timeout.Infinite);
            }
        }

        private static AttemptCounter NewCounter(LicenseInfo info)
        {
            return new AttemptCounter { RequiredCount = info.RequiredCount };
        }

        internal static void CheckDesignTimeLicense(bool allowExceptions)
        {
            new RuntimeLicenseProvider().VlivOJh7uJN(LicenseManager.CurrentContext, typeof(LicenseValidator), null, allowExceptions, false, false, false, "", "", null, false, false, false);
        }

        /// <summary>The text for the license context that FormatErrorMessage puts in {0}.</summary>
        private static string jWRvUAHcgV7(LicenseContext context)
        {
            return context == null ? "" : context.UsageMode.ToString();
        }

        internal static void ShowMessage(string text)
        {
            System.Windows.Forms.MessageBox.Show(text);
        }

        internal static bool BytesEqual(byte[] a, byte[] b, int offsetA, int offsetB, int count)
        {
            if (a == null || b == null || offsetA + count > a.Length || offsetB + count > b.Length)
            {
                return false;
            }
            for (int i = 0; i < count; i++)
            {
                if (a[offsetA + i] != b[offsetB + i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Where the licence, its session state and the trial state are kept.</summary>
        private static string ProgramName
        {
            get { return typeof(RuntimeLicenseProvider).Assembly.GetName().Name; }
        }

        private static string LicenseFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ProgramName); }
        }

        internal static void SaveTrialState(ref TrialState state, Type type, bool overwrite, string path)
        {
            string file = path ?? TrialState.PathFor(type);
            if (!overwrite && File.Exists(file))
            {
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (BinaryWriter writer = new BinaryWriter(File.Create(file)))
            {
                writer.Write(state.LastCheck.ToBinary());
                writer.Write(state.LastDay.ToBinary());
                writer.Write(state.DaysUsed);
                writer.Write(state.RunCount);
            }
        }

        /// <summary>The usage a trial licence has seen on this machine, kept per licensed type.</summary>
        internal class TrialState
        {
            internal DateTime LastCheck = DateTime.Now;
            internal DateTime LastDay = DateTime.Now;
            internal int DaysUsed;
            internal int RunCount;

            internal static string PathFor(Type type)
            {
                return Path.Combine(LicenseFolder, type.FullName + ".trial");
            }

            internal static TrialState Load(Type type)
            {
                TrialState state = new TrialState();
                if (File.Exists(PathFor(type)))
                {
                    using (BinaryReader reader = new BinaryReader(File.OpenRead(PathFor(type))))
                    {
                        state.LastCheck = DateTime.FromBinary(reader.ReadInt64());
                        state.LastDay = DateTime.FromBinary(reader.ReadInt64());
                        state.DaysUsed = reader.ReadInt32();
                        state.RunCount = reader.ReadInt32();
                    }
                }
                return state;
            }
        }

        internal static class LicenseState
        {
            internal enum StateCode { Valid, Missing, Invalid, Expired, LockedExpired, EvaluationExpired, ServerUnreachable }
        }

        internal static class LicensingModes
        {
            /// <summary>
            /// HDD: the licence file in the user's local application data; ExternalAssembly: the
            /// licence file shipped beside the program's assembly.
            /// </summary>
            internal enum ActivationSource { None, HDD, ExternalAssembly }
        }

        /// <summary>The tokens the licence's message texts carry for the values filled in.</summary>
        internal static class MessageTokens
        {
            internal const string ExpirationDate = "%ExpirationDate%";
            internal const string CurrentDate = "%CurrentDate%";
            internal const string DaysUsed = "%DaysUsed%";
            internal const string DaysLimit = "%DaysLimit%";
            internal const string DaysLeft = "%DaysLeft%";
            internal const string RunsUsed = "%RunsUsed%";
            internal const string RunsLimit = "%RunsLimit%";
            internal const string RunsLeft = "%RunsLeft%";
        }

        internal static class LicenseUtilities
        {
            /// <summary>
            /// The licence as loaded on this machine, with the state the checks record for it.
            /// </summary>
            internal class LicenseSession
            {
                private static LicenseSession current;

                /// <summary>Set while a check is under way; M3PvkX7oyfG clears it.</summary>
                internal static bool Oq7vkx8uQRm;

                private byte[] licenseData = new byte[0];
                private LicenseState.StateCode state;
                private LicensingModes.ActivationSource source;
                private int daysUsed;
                private int runCount;
                internal LicenseState.StateCode PendingState;

                /// <summary>A session with no licence file behind it saves nothing.</summary>
                internal bool IsTemporary
                {
                    get { return source == LicensingModes.ActivationSource.None; }
                }

                private static string DiskPath
                {
                    get { return Path.Combine(LicenseFolder, ProgramName + ".license"); }
                }

                private static string AssemblyPath
                {
                    get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ProgramName + ".license"); }
                }

                internal static LicenseSession GetInstance()
                {
                    lock (InitLock)
                    {
                        if (current == null)
                        {
                            current = new LicenseSession();
                            current.Load();
                        }
                        return current;
                    }
                }

                internal static LicenseSession GetCurrent()
                {
                    return GetInstance();
                }

                private void Load()
                {
                    string path = File.Exists(DiskPath) ? DiskPath : AssemblyPath;
                    if (!File.Exists(path))
                    {
                        return;
                    }
                    source = path == DiskPath ? LicensingModes.ActivationSource.HDD : LicensingModes.ActivationSource.ExternalAssembly;
                    licenseData = ReadAllBytes(path);
                    if (File.Exists(path + ".state"))
                    {
                        using (BinaryReader reader = new BinaryReader(File.OpenRead(path + ".state")))
                        {
                            state = (LicenseState.StateCode)reader.ReadInt32();
                            daysUsed = reader.ReadInt32();
                            runCount = reader.ReadInt32();
                        }
                    }
                }

                internal byte[] GetLicenseData() { return licenseData; }
                internal LicenseState.StateCode GetState() { return state; }
                internal void SetState(LicenseState.StateCode code) { state = code; }
                internal void SetDaysUsed(int days) { daysUsed = days; }
                internal void SetRunCount(int runs) { runCount = runs; }
                internal LicensingModes.ActivationSource GetActivationSource() { return source; }
                internal void SaveToDisk(byte[] data) { Save(DiskPath, data); }
                internal void SaveToAssembly(byte[] data) { Save(AssemblyPath, data); }

                internal void SaveStateToDisk(LicenseState.StateCode code)
                {
                    state = code;
                    SaveToDisk(licenseData);
                }

                internal void SaveStateToAssembly(LicenseState.StateCode code)
                {
                    state = code;
                    SaveToAssembly(licenseData);
                }

                private void Save(string path, byte[] data)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.WriteAllBytes(path, data);
                    using (BinaryWriter writer = new BinaryWriter(File.Create(path + ".state")))
                    {
                        writer.Write((int)state);
                        writer.Write(daysUsed);
                        writer.Write(runCount);
                    }
                }

                internal static void RemoveSession(string token)
                {
                    ServiceSession.CloseSession(token);
                }

                /// <summary>Writes the session back to the place its licence came from.</summary>
                internal static void Persist()
                {
                    LicenseSession session = current;
                    if (session == null || session.IsTemporary)
                    {
                        return;
                    }
                    if (session.source == LicensingModes.ActivationSource.HDD)
                    {
                        session.SaveToDisk(session.licenseData);
                    }
                    else
                    {
                        session.SaveToAssembly(session.licenseData);
                    }
                }

                /// <summary>Ends a check step: clears the in-check flag and saves the session.</summary>
                internal static void M3PvkX7oyfG()
                {
                    Oq7vkx8uQRm = false;
                    Persist();
                }

                /// <summary>Stops every licence timer and server session and saves the session.</summary>
                internal static void Shutdown()
                {
                    ServiceSession.StopAllTimers();
                    ServiceSession.CloseAllSessions();
                    if (LeaseRenewer.Current != null) LeaseRenewer.Current.Stop();
                    if (ExpiryChecker.Instance != null) ExpiryChecker.Instance.Release();
                    if (DayCountChecker.Instance != null) DayCountChecker.Instance.Release();
                    if (RunCountChecker.Instance != null) RunCountChecker.Instance.Release();
                    if (ExpiryWatcher.Current != null) ExpiryWatcher.Current.Stop();
                    DesignTimeLicenseCheck.StopTimer();
                    Persist();
                }

                internal static void ExitApplication()
                {
                    Shutdown();
                    System.Windows.Forms.Application.Exit();
                }
            }
        }

        /// <summary>
        /// The licence's settings in the order ParseLicenseData reads them. Each limit is a flag
        /// followed by its value (days, date, runs, ...); the message texts follow their show
        /// flags in the same order. Any limit clears Q8qvi8htYf2, so a licence without it is an
        /// evaluation.
        /// </summary>
        internal partial class LicenseInfo
        {
            private bool v3rviybfITG, rDLvi6OGZJ0, osEviC6JJTL, rQfviTDC8mY, CYdviUnO9ap, c8RviOQRt1t, EYAviLhOPWh, RnNviPEuSgS, jnhviaYpVM4, MJWvikrApKT, b99viu0bn7O, SfeviDy2xbx, fXAviq5t3Di, DXlvidEOlgQ, U8yvi52yWIb, HFMviS41DDN, N78vihQeYgc, HVpvicwaFqI, YsSvitUQcRK;
            private string JnRviibCgrq = "", v6OviEyAjZE = "", teOviA46L7F = "", uSoviQuuRmr = "", QF4viBADQ29 = "";
            private int PRoviR7tHqa, xEZvigseGyR, syxvi2Sdh5T;
            private bool cfuviHZtVVQ, wvsvi1lm9Lv, GTpviV3Cfbk, Mi5vif9kx1A, wnwvi9VwkB2, p8YviMPkr3o, Q8qvi8htYf2;
            private int QYDviGycPE6, iskvis6bNNR, JZdviekcxw8, OPivixY6Xji, hQyviFkZIOi;
            private DateTime oxFviWhRnE2 = DateTime.MaxValue;
            private bool T1xvijGp29l, gWIvizgot6P, YopvEKKcN5h, IaovEN2LfAK, oRjvEZj3M52, SqbvEvWTWU7, dDTvErCMGc5, bo7vE76PLLI, lp3vEJ660Hc, nPuvEwDmkiZ, eXmvEm1RKP3, JWIvE3OhNWD, k6uvElO8Ygf, l6KvEYpNTyE, xlbvEb1kCdx, B7vvE0b8gIU, AvIvEi5UOot;
            private string KY3vEXadEpX = "", wm5vEndFUSh = "", gO4vEoTNyqo = "", nP3vE4olfNL = "", eGrvEIMW12D = "", Q9UvEpGd05Q = "", LnDvEU6uvLx = "", M5ovEOo4paJ = "", IEdvEyZN5gR = "", KCCvE6Qvq5e = "", gEFvET5vJXA = "", hi4vECMJ7h5 = "", io9vELbyCtJ = "";
            private int eFNvEEFaIxG;
            private Dictionary<string, string> eVcvip1SAA1 = new Dictionary<string, string>();
            private Dictionary<string, string> MpXvEPxwfQl = new Dictionary<string, string>();

            internal bool DaysLimited { get { return cfuviHZtVVQ; } }
            internal int MaxDays { get { return QYDviGycPE6; } }
            internal bool ExpiryLimited { get { return wvsvi1lm9Lv; } }
            internal DateTime ExpirationDate { get { return oxFviWhRnE2; } }
            internal bool RunsLimited { get { return GTpviV3Cfbk; } }
            internal int MaxRuns { get { return iskvis6bNNR; } }
            internal bool IsEvaluation { get { return !Q8qvi8htYf2; } }
            internal bool TerminateOnExpiry { get { return T1xvijGp29l; } }
            internal bool StrictMode { get { return gWIvizgot6P; } }
            internal bool DelayedEnforcement { get { return AvIvEi5UOot; } }
            internal bool HasRequiredCount { get { return AvIvEi5UOot; } }
            internal int RequiredCount { get { return eFNvEEFaIxG; } }
            internal bool ShowExpiryMessage { get { return SqbvEvWTWU7; } }
            internal string ExpiryMessage { get { return KY3vEXadEpX; } }
            internal bool ShowDaysMessage { get { return dDTvErCMGc5; } }
            internal string DaysMessage { get { return wm5vEndFUSh; } }
            internal bool ShowRunsMessage { get { return bo7vE76PLLI; } }
            internal string RunsMessage { get { return gO4vEoTNyqo; } }
            internal bool ShowServerLostMessage { get { return lp3vEJ660Hc; } }
            internal string ServerLostMessage { get { return nP3vE4olfNL; } }

            /// <summary>
            /// True when the signature in front of the licence text verifies with the public key
            /// KeyBlob. With no key, or with data of the wrong shape, nothing verifies.
            /// </summary>
            internal static bool VerifySignature(byte[] data)
            {
                if (KeyBlob.Length == 0)
                {
                    return false;
                }
                try
                {
                    using (BinaryReader reader = new BinaryReader(new MemoryStream(data)))
                    {
                        byte[] signature = reader.ReadBytes(reader.ReadInt32());
                        byte[] content = reader.ReadBytes(data.Length - 4 - signature.Length);
                        return RuntimeLicenseProvider.VerifySignature(LoadVerifier(Encoding.UTF8.GetString(KeyBlob), signature.Length * 8), content, signature);
                    }
                }
                catch
                {
                    return false;
                }
            }
        }

        internal delegate void ActivateCompletedEventHandler(object sender, ActivateCompletedEventArgs e);

        /// <summary>An RSA key value as the big-endian bytes of RSA key XML.</summary>
        internal class RsaNumber
        {
            private readonly byte[] bytes;

            public RsaNumber(byte[] value)
            {
                bytes = (byte[])value.Clone();
            }

            internal byte[] GetBytes()
            {
                return (byte[])bytes.Clone();
            }
        }

        internal partial class SignatureVerifier : RSA
        {
            /// <summary>
            /// Reads the element's base64 text into target when the element has the expected
            /// name; returns false, reading nothing, for any other name.
            /// </summary>
            private bool ReadParameter(XmlTextReader reader, string name, string expected, ref RsaNumber target)
            {
                if (name != expected)
                {
                    return false;
                }
                target = new RsaNumber(Convert.FromBase64String(reader.ReadElementString()));
                return true;
            }

            /// <summary>PKCS #1 v1.5 signature over the SHA-1 hash of data, checked with the public key.</summary>
            public bool VerifyData(byte[] data, byte[] signature)
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.ImportParameters(ExportParameters(false));
                    return rsa.VerifyData(data, new SHA1CryptoServiceProvider(), signature);
                }
            }
        }

        // Machine identities for ComposeFingerprint and the activation code. Each throws when its
        // source is not available on this machine; ResolveActivationCode falls back in turn.
        private static string GetFirstHardwareId() { return Environment.MachineName; }

        private static string GetSecondHardwareId() { return Environment.ProcessorCount + Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER"); }

        private static string GetThirdHardwareId() { return Environment.SystemDirectory; }

        /// <summary>The fixed drives, by name and size, loaded once under driveLock.</summary>
        private static string GetFourthHardwareId()
        {
            lock (driveLock)
            {
                if (!drivesLoaded && !drivesLoading)
                {
                    drivesLoading = true;
                    foreach (DriveInfo drive in DriveInfo.GetDrives())
                    {
                        if (drive.DriveType == DriveType.Fixed && drive.IsReady)
                        {
                            drives.Add(drive);
                        }
                    }
                    drivesLoaded = true;
                    drivesLoading = false;
                }
                StringBuilder text = new StringBuilder();
                foreach (DriveInfo drive in drives)
                {
                    text.Append(drive.Name).Append(drive.TotalSize);
                }
                return text.ToString();
            }
        }

        /// <summary>The first network adapter's MAC address, read with GetAdaptersInfo.</summary>
        private static string GetFifthHardwareId()
        {
            long size = 0;
            GetAdaptersInfo(IntPtr.Zero, ref size);
            IntPtr buffer = Marshal.AllocHGlobal((int)size);
            try
            {
                if (GetAdaptersInfo(buffer, ref size) != 0)
                {
                    throw new InvalidOperationException();
                }
                // IP_ADAPTER_INFO: Next, ComboIndex, AdapterName[260], Description[132], AddressLength, Address[8].
                int offset = IntPtr.Size + 4 + 260 + 132;
                int length = Marshal.ReadInt32(buffer, offset);
                byte[] address = new byte[Math.Min(length, 8)];
                Marshal.Copy(buffer + offset + 4, address, 0, address.Length);
                return BitConverter.ToString(address);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        private static string GetSixthHardwareId() { return Environment.UserName; }

        private static string GetFallbackHardwareId() { return Environment.MachineName + Environment.UserName; }

        /// <summary>
        /// A stored fingerprint stands as this machine's serial only while the hardware still
        /// gives the same fingerprint.
        /// </summary>
        internal static void ApplyStoredMacAddress(string stored, bool includeSecondId, bool includeThirdId, bool includeFourthId, bool includeFifthId, bool includeFirstId, bool includeSixthId)
        {
            if (ComposeFingerprint(includeSecondId, includeThirdId, includeFourthId, includeFifthId, includeFirstId, includeSixthId, false) == stored)
            {
                serialNumber = stored;
            }
        }

        /// <summary>The ini-style settings beside the licence: [section] lines, then name=value lines.</summary>
        private static string SettingsPath
        {
            get { return Path.Combine(LicenseFolder, ProgramName + ".ini"); }
        }

        internal static uint ReadLicenseNumber(string path, string section, string name)
        {
            return Convert.ToUInt32(ReadSetting(path, section, name));
        }

        internal static string ReadLicenseValue(string section, string name)
        {
            return ReadSetting(SettingsPath, section, name);
        }

        /// <summary>Reads the file through the kernel32 handles; throws when the value is absent.</summary>
        private static string ReadSetting(string path, string section, string name)
        {
            uint handle = CreateFile(path, GenericRead, FileShareRead, IntPtr.Zero, OpenExisting, 0, IntPtr.Zero);
            byte[] buffer;
            try
            {
                buffer = new byte[GetFileSize(handle, IntPtr.Zero)];
                uint read = 0;
                ReadFile(handle, buffer, (uint)buffer.Length, ref read, IntPtr.Zero);
            }
            finally
            {
                CloseHandle(handle);
            }
            bool inSection = false;
            foreach (string raw in Encoding.Default.GetString(buffer).Split('\n'))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = string.Equals(line.Substring(1, line.Length - 2), section, StringComparison.OrdinalIgnoreCase);
                }
                else if (inSection && line.IndexOf('=') > 0 && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), name, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(line.IndexOf('=') + 1).Trim();
                }
            }
            throw new KeyNotFoundException(name);
        }
    }
}

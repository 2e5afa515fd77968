/*
 * A license provider that answers requests for a type's license by running a check in VlivOJh7uJN,
 * either on the calling thread or on a BackgroundWorker. The static constructor gives the shared
 * static state its starting values. The check paths take SyncLock, and after a check they call
 * LicenseSession.M3PvkX7oyfG. A static flag stops a request from starting a second check while one
 * is running. The class also declares Win32 imports for windows, the process, files and network
 * adapters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using App.Metadata;

namespace Licensing
{
	[DesignTimeVisible(false)]
	internal partial class RuntimeLicenseProvider : LicenseProvider
	{
		/// <summary>
		/// GetLicense compares this with GetWorkerToken to decide between the background path and
		/// the synchronous path.
		/// </summary>
		private const int AsyncCheckToken = 1718264361;

		private const double RealUnitInt = 4.656612873077393e-10;

		private const double RealUnitUInt = 2.3283064365386963e-10;

		/// <summary>
		/// Starting values named after the Y, Z and W words of the per-instance randomX to randomW
		/// state.
		/// </summary>
		private const uint SeedY = 842502087u;

		private const uint SeedZ = 3579807591u;

		private const uint SeedW = 273326509u;

		/// <summary>
		/// These match the standard Win32 access, share-mode and creation-disposition values passed
		/// to CreateFile.
		/// </summary>
		private const uint GenericWrite = 1073741824u;

		private const uint GenericRead = 2147483648u;

		private const uint FileShareRead = 1u;

		private const uint FileShareWrite = 2u;

		private const uint CreateNew = 1u;

		private const uint CreateAlways = 2u;

		private const uint OpenExisting = 3u;

		private const uint OpenAlways = 4u;

		/// <summary>
		/// Puts every static field into a known empty, false or -1 state. It does not assign
		/// checkTimer or lastCheckTime, which keep their defaults of null and DateTime.MinValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static RuntimeLicenseProvider()
		{
			SyncLock = new object();
			InitLock = new object();
			licenseCache = new SortedList();
			typeCache = new SortedList();
			checkInProgress = false;
			initializeStarted = false;
			KeyBlob = new byte[0];
			// Fixed sizes of 32 and 16 bytes, zero-filled until something writes them.
			LicenseKey = new byte[32];
			SaltBytes = new byte[16];
			LicenseeName = "";
			LicenseKeyText = "";
			dataBuffer = new byte[0];
			dataLoaded = false;
			cachedText1 = string.Empty;
			cachedText2 = string.Empty;
			cachedText3 = string.Empty;
			cachedText4 = string.Empty;
			cachedFlag1 = false;
			cachedFlag2 = false;
			driveLock = new object();
			drivesLoaded = false;
			drivesLoading = false;
			drives = new List<DriveInfo>();
			Initialized = false;
			ActiveIndex = -1;
			CurrentInfo = null;
			cachedInfoText = null;
			ProxyAddress = "";
			ProxyUser = "";
			proxyPassword = "";
			useProxy = false;
			storedValue1 = "";
			storedValue1Set = false;
			storedValue2 = "";
			storedValue2Set = false;
			storedValue3 = "";
			storedValue3Set = false;
			valueTable1 = new Hashtable();
			storedValue4 = "";
			storedValue4Set = false;
			storedValue5 = "";
			storedValue5Set = false;
			storedValue6 = "";
			storedValue6Set = false;
			valueTable2 = new Hashtable();
			storedValue7 = "";
			storedValue7Set = false;
			storedValue8 = "";
			storedValue8Set = false;
		}

		private static int GetWorkerToken()
		{
			return AsyncCheckToken;
		}

		/// <summary>
		/// Runs on the worker thread with the four-element array that GetLicense packs, in the
		/// order context, type, instance, allowExceptions. The cast of element 3 unboxes it and
		/// throws if it is not a bool. The license produced goes to b.Result, which
		/// OnCheckCompleted does not read.
		/// </summary>
		private void OnCheckWork(object a, DoWorkEventArgs b)
		{
			object[] array = (object[])b.Argument;
			LicenseContext licenseContext = array[0] as LicenseContext;
			Type type = array[1] as Type;
			object obj = array[2];
			bool allowExceptions = (bool)array[3];
			bool lockTaken = false;
			object obj2 = default(object);
			try
			{
				// With the Enter(obj, ref lockTaken) form, the finally block releases the lock
				// only if it was actually acquired, even when Enter itself throws.
				Monitor.Enter(obj2 = SyncLock, ref lockTaken);
				b.Result = VlivOJh7uJN(licenseContext, type, obj, allowExceptions, false, false, false, "", "", null, false, false, false);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(obj2);
				}
			}
		}

		/// <summary>
		/// Runs after the worker finishes and repeats, under the same lock, the session call that
		/// the synchronous path makes after its check.
		/// </summary>
		private void OnCheckCompleted(object a, RunWorkerCompletedEventArgs b)
		{
			bool lockTaken = false;
			object obj = default(object);
			try
			{
				Monitor.Enter(obj = SyncLock, ref lockTaken);
				LicenseUtilities.LicenseSession.M3PvkX7oyfG();
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(obj);
				}
			}
		}

		/// <summary>
		/// The session flag is set before anything else, including when the method returns early. A
		/// design-time context clears flag, so a designer request (UsageMode Designtime) always
		/// takes the synchronous path.
		/// </summary>
		public override License GetLicense(LicenseContext licenseContext, Type type, object instance, bool allowExceptions)
		{
			LicenseUtilities.LicenseSession.Oq7vkx8uQRm = true;
			if (checkInProgress)
			{
				// A caller that arrives while checkInProgress is set gets a license with empty
				// text instead of starting a second check.
				return new RuntimeLicense(this, "");
			}
			checkInProgress = true;
			bool flag = true;
			if (licenseContext != null && licenseContext.UsageMode == LicenseUsageMode.Designtime)
			{
				flag = false;
			}
			if (GetWorkerToken() != AsyncCheckToken && flag)
			{
				BackgroundWorker backgroundWorker = new BackgroundWorker();
				backgroundWorker.DoWork += OnCheckWork;
				backgroundWorker.RunWorkerCompleted += OnCheckCompleted;
				backgroundWorker.RunWorkerAsync(new object[]
				{
					licenseContext,
					type,
					instance,
					allowExceptions
				});
				// On this path the caller gets the empty-text license at once, and the real check
				// result stays in the worker's Result. checkInProgress is not cleared here.
				return new RuntimeLicense(this, "");
			}
			// The check is followed by clearing checkInProgress and calling the session method, so
			// later requests can start a new check.
			License result = VlivOJh7uJN(licenseContext, type, instance, allowExceptions, false, false, false, "", "", null, false, false, false);
			checkInProgress = false;
			LicenseUtilities.LicenseSession.M3PvkX7oyfG();
			return result;
		}

		/// <summary>
		/// Starts one check for a type resolved from a metadata token, guarded by initializeStarted
		/// so that later calls return without doing anything. The flag is set before the lock is
		/// taken.
		/// </summary>
		internal static void EnsureInitialized()
		{
			if (!initializeStarted)
			{
				initializeStarted = true;
				bool lockTaken = false;
				object obj = default(object);
				try
				{
					Monitor.Enter(obj = SyncLock, ref lockTaken);
					Type typeFromHandle = Type.GetTypeFromHandle(MetadataHandleResolver.GetTypeHandle(33555227));
					// Uses a fresh provider instance with a null context. It passes a boxed true
					// as the instance and true for allowExceptions.
					new RuntimeLicenseProvider().VlivOJh7uJN(null, typeFromHandle, true, true, false, false, false, "", "", null, false, false, false);
					LicenseUtilities.LicenseSession.M3PvkX7oyfG();
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(obj);
					}
				}
			}
		}

		/// <summary>
		/// Fills a resource format string: {0} is text for the current license context, {1} is the
		/// assembly name, then a resource separator, then the caller's text. The assembly was
		/// found through the original build's TypeDef token 33555220, which this build's type table
		/// does not hold; any TypeDef of this module names the same assembly.
		/// </summary>
		internal static string FormatErrorMessage(string a)
		{
			string value = jWRvUAHcgV7(LicenseManager.CurrentContext);
			return string.Format(AppResources.StringTable.zGovT11BYak(442898), value, typeof(MetadataHandleResolver).Assembly.GetName().Name + AppResources.StringTable.zGovT11BYak(442924) + a);
		}

		/// <summary>
		/// Uses the same layout as FormatErrorMessage, but its format string comes from a different
		/// resource entry. The same separator entry, 442924, joins the assembly name to a.
		/// </summary>
		internal static string FormatWarningMessage(string a)
		{
			string value = jWRvUAHcgV7(LicenseManager.CurrentContext);
			return string.Format(AppResources.StringTable.zGovT11BYak(442930), value, typeof(MetadataHandleResolver).Assembly.GetName().Name + AppResources.StringTable.zGovT11BYak(442924) + a);
		}

		[DllImport("user32.dll", EntryPoint = "EnableWindow")]
		internal static extern bool EnableWindow(IntPtr ops, bool bEnable);

		[DllImport("kernel32.dll", EntryPoint = "GetModuleFileName", SetLastError = true)]
		public static extern uint GetModuleFileName([In] IntPtr hModule, [Out] StringBuilder lpFilename, [In][MarshalAs(UnmanagedType.U4)] int nSize);

		[DllImport("kernel32.dll", EntryPoint = "TerminateProcess", CharSet = CharSet.Auto, SetLastError = true)]
		internal static extern bool TerminateProcess(IntPtr process, int exitCode);

		[DllImport("kernel32.dll", EntryPoint = "GetCurrentProcess", CharSet = CharSet.Ansi, SetLastError = true)]
		internal static extern IntPtr GetCurrentProcess();

		[DllImport("kernel32", EntryPoint = "GetFileSize", SetLastError = true)]
		private static extern uint GetFileSize(uint hFile, IntPtr lpFileSizeHigh);

		[DllImport("kernel32", EntryPoint = "ReadFile", SetLastError = true)]
		private static extern uint ReadFile(uint hFile, byte[] lpBuffer, uint nBufferSize, ref uint lpNumberOfBytesRead, IntPtr lpOverlapped);

		[DllImport("kernel32", EntryPoint = "CreateFile", SetLastError = true)]
		private static extern uint CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

		/// <summary>
		/// A second import of CreateFile that returns IntPtr, unlike the uint handle that
		/// CreateFile, ReadFile, WriteFile, GetFileSize and CloseHandle exchange.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "CreateFile")]
		private static extern IntPtr CreateFileHandle(string lpFileName, uint dwDesiredAccess, int dwShareMode, IntPtr lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, IntPtr hTemplateFile);

		[DllImport("kernel32.dll", EntryPoint = "WriteFile", SetLastError = true)]
		private static extern bool WriteFile(uint hFile, byte[] lpBuffer, uint nNumberOfBytesToWrite, ref uint lpNumberOfBytesWritten, IntPtr lpOverlapped);

		[DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
		private static extern bool CloseHandle(uint hObject);

		[DllImport("iphlpapi.dll", EntryPoint = "GetAdaptersInfo", CharSet = CharSet.Ansi)]
		internal static extern int GetAdaptersInfo(IntPtr pOutBuf, ref long pOutBufLen);

		/// <summary>
		/// Shared by OnCheckWork, OnCheckCompleted and EnsureInitialized, so checks started through
		/// these paths do not overlap.
		/// </summary>
		internal static object SyncLock;

		internal static object InitLock;

		private static SortedList licenseCache;

		private static SortedList typeCache;

		/// <summary>
		/// Static, so the re-entry guard covers every provider instance in the process, not just
		/// one.
		/// </summary>
		private static bool checkInProgress;

		private static bool initializeStarted;

		internal static byte[] KeyBlob;

		/// <summary>
		/// Per-instance generator state, so each provider instance has its own sequence, while the
		/// rest of the state is static.
		/// </summary>
		private uint randomX;

		private uint randomY;

		private uint randomZ;

		private uint randomW;

		private uint bitBuffer;

		internal static byte[] LicenseKey;

		internal static byte[] SaltBytes;

		internal static string LicenseeName;

		internal static string LicenseKeyText;

		private static System.Timers.Timer checkTimer;

		private static DateTime lastCheckTime;

		private static byte[] dataBuffer;

		private static bool dataLoaded;

		private static string cachedText1;

		private static string cachedText2;

		private static string cachedText3;

		private static string cachedText4;

		private static bool cachedFlag1;

		private static bool cachedFlag2;

		/// <summary>
		/// driveLock, drivesLoaded and drivesLoading go together with the drives list, which starts
		/// empty.
		/// </summary>
		private static object driveLock;

		private static bool drivesLoaded;

		private static bool drivesLoading;

		private static List<DriveInfo> drives;

		internal static bool Initialized;

		internal static int ActiveIndex;

		internal static LicenseInfo CurrentInfo;

		private static string cachedInfoText;

		internal static string ProxyAddress;

		internal static string ProxyUser;

		private static string proxyPassword;

		private static bool useProxy;

		/// <summary>
		/// Each stored value is paired with a Set flag. Both start as an empty string and false, so
		/// the flag, not the text, records whether a value was stored.
		/// </summary>
		private static string storedValue1;

		private static bool storedValue1Set;

		private static string storedValue2;

		private static bool storedValue2Set;

		private static string storedValue3;

		private static bool storedValue3Set;

		/// <summary>
		/// The two Hashtables start empty in the static constructor.
		/// </summary>
		private static Hashtable valueTable1;

		private static string storedValue4;

		private static bool storedValue4Set;

		private static string storedValue5;

		private static bool storedValue5Set;

		private static string storedValue6;

		private static bool storedValue6Set;

		private static Hashtable valueTable2;

		private static string storedValue7;

		private static bool storedValue7Set;

		private static string storedValue8;

		private static bool storedValue8Set;
	}
}

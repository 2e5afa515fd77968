/*
 * Starts the desktop application. Main registers error handlers, checks the license, sets the
 * report culture from a string-table entry, and copies that culture's native name into the
 * project-wide language setting. Unless running under Revit, it shows a splash form on a second UI
 * thread. It then stores the first argument as the file name and runs the main form on the startup
 * thread.
 */
using System;
using System.Linq;
using System.Threading;
using FAB2015;

namespace Startup
{
    /// <summary>
    /// LicenseManager.Validate calls below use this provider and throw if it rejects the type.
    /// </summary>
    [System.ComponentModel.LicenseProvider(typeof(global::Licensing.RuntimeLicenseProvider))]
    internal static class Program
    {
        public static global::FAB2015.SplashForm SplashForm;

        /// <summary>
        /// Runs before any member of Program is used, so validation happens ahead of Main.
        /// </summary>
        static Program()
        {
            global::System.ComponentModel.LicenseManager.Validate(typeof(Program));
        }

        /// <summary>
        /// Shows a string-table prefix followed by the exception text; execution continues after
        /// the box is closed.
        /// </summary>
        public static void OnThreadException(object a, global::System.Threading.ThreadExceptionEventArgs b)
        {
            global::System.Windows.Forms.MessageBox.Show(global::AppResources.StringTable.GetString(146246) + b.Exception);
        }

        public static void OnUnhandledException(object a, global::System.UnhandledExceptionEventArgs b)
        {
            global::System.Windows.Forms.MessageBox.Show(global::AppResources.StringTable.GetString(146246) + b.ExceptionObject);
        }

        /// <summary>
        /// Looks for another process with the same name and the same executable path; it returns
        /// true on the first match and false otherwise.
        /// </summary>
        public static bool IsAlreadyRunning()
        {
            bool result = default;
            global::System.Diagnostics.Process currentProcess = global::System.Diagnostics.Process.GetCurrentProcess();
            global::System.Diagnostics.Process[] processesByName = global::System.Diagnostics.Process.GetProcessesByName(currentProcess.ProcessName);
            global::System.Diagnostics.Process[] array = processesByName;
            for (int i = 0; i < array.Length; i++)
            {
                global::System.Diagnostics.Process process = array[i];
                // MainModule can throw for processes this user cannot inspect; such processes are
                // skipped.
                try
                {
                    // The Id test leaves out the current process, which always appears in its own
                    // name lookup.
                    if (process.MainModule.FileName == currentProcess.MainModule.FileName && process.Id != currentProcess.Id)
                    {
                        return true;
                    }
                }
                catch (global::System.ComponentModel.Win32Exception)
                {
                }
                catch (global::System.InvalidOperationException)
                {
                }
            }
            return result;
        }

        [global::System.STAThread]
        static void Main(string[] args)
        {
            // Handlers are registered first so failures in the later startup steps are reported.
            global::System.AppDomain.CurrentDomain.UnhandledException += new global::System.UnhandledExceptionEventHandler(OnUnhandledException);
            global::System.Windows.Forms.Application.ThreadException += new global::System.Threading.ThreadExceptionEventHandler(OnThreadException);
            global::System.Windows.Forms.Application.EnableVisualStyles();
            // This must run before any window is created, so it comes ahead of the splash thread.
            global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            global::System.ComponentModel.LicenseManager.Validate(typeof(Program));
            global::ReportTexts.ReportTexts.Culture = new global::System.Globalization.CultureInfo(global::AppResources.StringTable.GetString(88026));
            // The reports choose their texts by the name of that language (its native name, which the
            // reports' language tests look for).
            global::FAB2015.ProjectGlobal.myLanguage = global::ReportTexts.ReportTexts.Culture.NativeName;
            if (!global::FAB2015.ProjectGlobal.isRevit)
            {
                // The splash form gets its own message loop so it stays responsive while the main
                // form is built. The thread is a foreground thread, so the process keeps running
                // until that loop ends.
                global::System.Threading.Thread thread = new global::System.Threading.Thread(delegate ()
                {
                    SplashForm = new global::FAB2015.SplashForm();
                    SplashForm.linkLabel1.Visible = false;
                    global::System.Windows.Forms.Application.Run(SplashForm);
                });
                // Windows Forms needs a single-threaded apartment.
                thread.SetApartmentState(global::System.Threading.ApartmentState.STA);
                thread.Start();
            }
            string[] commandLineArgs = global::System.Environment.GetCommandLineArgs();
            // args leaves out the executable path, so args[0] is the first user argument; an empty
            // name means none was given.
            if (args.Count() > 0)
            {
                global::FAB2015.ProjectGlobal.fabFilename = args[0];
            }
            else
            {
                global::FAB2015.ProjectGlobal.fabFilename = "";
            }
            global::FAB2015.FAB2015ENTEGREFORM fAB2015ENTEGREFORM = new global::FAB2015.FAB2015ENTEGREFORM();
            global::System.Windows.Forms.Application.Run(fAB2015ENTEGREFORM);
        }
    }
}

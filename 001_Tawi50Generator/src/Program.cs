/*
 * Starts the Windows Forms app with the main form and holds public static settings for paths,
 * proxy and sender details, shared by all code in the process.
 */
using DataHelper;
using System;
using System.Windows.Forms;
using Tawi50Generator.Helper;
using Tawi50Generator.Models;
using Data = DataHelper.Data;

namespace Tawi50Generator
{
    static class Program
    {
        /// <summary>
        /// Read from the app settings once, when the class is first used, so later changes to the
        /// config file are not seen.
        /// </summary>
        public static string PathWebServiceHome = Helper.Helper.getAppSettings("PathWebServiceHome");
        /// <summary>
        /// Built from the version of the assembly that contains frmMain.
        /// </summary>
        public static string ProductVersion = string.Format("50 Tawi Generator (Version : {0})", Data.obj2ProductAssembly(typeof(frmMain).Assembly.GetName().Version));

        /// <summary>
        /// Starts as null, so readers must handle the unset case.
        /// </summary>
        public static Unit Current_Unit = null;
        public static string ClientPath = string.Empty;
        public static string Clientkey = string.Empty;
        public static string PDF = string.Empty;
        public static string TMP = string.Empty;

        public static bool UseSystemProxies = false;
        public static string ProxyHost = string.Empty;
        public static int ProxyPort = 22;
        public static bool ProxyAuthenticationRequired = false;
        public static string ProxyUser = string.Empty;
        public static string ProxyPassword = string.Empty;
        public static string FileName = string.Empty;

        public static string RegRefNo = string.Empty;
        public static string SenderNid = string.Empty;
        public static string SenderBranch = string.Empty;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the main form closes.
            Application.Run(new frmMain());
        }
    }
}

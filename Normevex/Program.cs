/*
 * Starts the WinForms application: on OS version 5.1 with a service pack below 3 it shows a dialog
 * and exits with code 1, otherwise it wires two handlers into an UnhandledExceptionDlg, picks the
 * UI language and runs frmMain. The language comes from an XML settings file under the user's app
 * data path when that file exists; otherwise it comes from the current culture and is then written
 * to that file. The language is applied to GlobalStaticVariable.appLanguage and the thread's UI
 * culture before the main form is built, so its resources load in that language.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Resources;
using System.Globalization;

using UnhandledException;
using LansaLorActivationLib;


namespace Normevex
{
    static class Program
    {
        /// <summary>
        /// Attached to OnShowErrorReport; shows the exception message and stack trace, then the
        /// restart or shutdown text chosen by args.RestartApp.
        /// </summary>
        static UnhandledExceptionDlg.SendExceptionClickHandler sendExceptionClickHandler =
            delegate(object sender, SendExceptionClickEventArgs args)
        {
            MessageBox.Show(Normevex.Properties.Resources.AppUnhnadleError + ":\n" + args.UnhandledException.Message + "\n"
                + args.UnhandledException.StackTrace + "\n" + (args.RestartApp ? Normevex.Properties.Resources.AppWillRestart : Normevex.Properties.Resources.AppWillShutDown));

        };

        /// <summary>
        /// Attached to OnSendExceptionClick; starts a new copy of the executable only when
        /// args.RestartApp is true.
        /// </summary>
        static UnhandledExceptionDlg.SendExceptionClickHandler sendExceptionClickHandlerRestartApp =
          delegate(object sender, SendExceptionClickEventArgs args)
          {
              if (args.RestartApp)
              {
                  Process.Start(Application.ExecutablePath);
              }

          };
        [STAThread]
        static void Main()
        {
            string myVersion = System.Environment.OSVersion.ToString();
            int mySp = System.Environment.OSVersion.Version.MajorRevision;
            int myMajor = System.Environment.OSVersion.Version.Major;
            int myMinor = System.Environment.OSVersion.Version.Minor;
            // Only version 5.1 is checked, with MajorRevision read as the service pack, so 5.1
            // with a value of 2 is blocked while 5.2 or 6.x pass whatever that value is.
            if (( myMajor== 5 && myMinor == 1 && mySp < 3))
            {
                using (dlgOsVersionNotSupported dlg = new dlgOsVersionNotSupported())
                {
                    dlg.ShowDialog();
                }
                Environment.Exit(1);
            }

            UnhandledExceptionDlg exceptionDlg = new UnhandledExceptionDlg("LansaLor", "1");
            exceptionDlg.RestartApp = false;
            exceptionDlg.OnShowErrorReport += sendExceptionClickHandler;
            exceptionDlg.OnSendExceptionClick += sendExceptionClickHandlerRestartApp;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            String strAppliocationLanguage = "en";
            GlobalStaticVariable.appLanguage = ENUMLanguageList.English;
            string strFilename = Application.UserAppDataPath + Normevex.Properties.Settings.Default.UILanguageSettings;
            try
            {
                // The culture name is the fallback value and is overwritten by the file's text
                // when the file exists.
                strAppliocationLanguage = Thread.CurrentThread.CurrentCulture.Name;
                if (System.IO.File.Exists(strFilename))
                {
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.Load(strFilename);
                    System.Xml.XmlNode node = doc.SelectSingleNode("//UILanguage");
                    // A file without a UILanguage element leaves node null, so this throws and
                    // control goes to the catch block.
                    strAppliocationLanguage = node.InnerText;
                    // Matching is a lowercase Contains test with French tested first, so "FR-ca"
                    // selects French; Spanish can only come from the file, and when there is no
                    // file any non-French culture becomes "en".
                    if (strAppliocationLanguage.ToLower().Contains("fr"))
                    {
                        GlobalStaticVariable.appLanguage = ENUMLanguageList.French;
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr");
                    }
                    else if (strAppliocationLanguage.ToLower().Contains("es"))
                    {
                        GlobalStaticVariable.appLanguage = ENUMLanguageList.Spanish;
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo("es");

                    }
                    else
                    {
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                    }
                }
                else
                {
                    if (strAppliocationLanguage.ToLower().Contains("fr"))
                    {
                        GlobalStaticVariable.appLanguage = ENUMLanguageList.French;
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr");
                    }
                    else
                    {
                        strAppliocationLanguage = "en";
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                    }

                    // Opened in append mode, which creates the file here since it does not yet
                    // exist.
                    using (System.IO.StreamWriter w = new System.IO.StreamWriter(strFilename, true))
                    {
                        string strTemp = String.Format("<VersionConfig><UILanguage>{0}</UILanguage></VersionConfig>", strAppliocationLanguage);
                        w.WriteLine(strTemp);
                        w.Close();
                    }
                }
            }
            catch
            {
                // Any failure while reading or writing deletes the settings file so the next start
                // rebuilds it from the culture; the language string keeps whatever value it had
                // reached.
                if (System.IO.File.Exists(strFilename))
                {
                    System.IO.File.Delete(strFilename);
                }
            }
          // frmMain gets the raw string, which can be a full culture name such as "fr-FR" rather
          // than the short code.
          Application.Run(new frmMain(strAppliocationLanguage));

            // After the main form closes, a separate thread calls Environment.Exit(1) and Main
            // waits on it, so the process ends with exit code 1.
            Thread th = new Thread(new ThreadStart(delegate()
            {
                Environment.Exit(1);
            }));
            th.Start();

            th.Join();
        }
    }
}

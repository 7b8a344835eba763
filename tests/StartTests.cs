using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using LansaLorActivationLib;
using Xunit;

namespace Normevex.Tests
{
    /// <summary>
    /// Shares the Database collection with the other test classes, so xUnit never runs them in
    /// parallel against the same database, settings and edition state.
    /// </summary>
    [Collection("Database")]
    public class StartTests
    {
        /// <summary>
        /// Reads a field by name, public or not; a renamed field surfaces as a
        /// NullReferenceException here rather than as a failed assertion.
        /// </summary>
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        [Fact]
        public void MainWindowStartsAsTrialWithItsContactListAndSwitchesLanguage()
        {
            using (frmMain main = new frmMain("en"))
            {
                Assert.False((bool)Field(main, "closeTheApp"));
                Assert.NotNull(Field(main, "userControlContactsList1"));
                Assert.Equal(ENUMAppEditions_LansaLor.ProductEditionTrial, ACTIVATED_EDITION.registeredProductEditionID);
                // The trial limit of 100 contacts is what TrialGateTests exceeds by one.
                Assert.Equal(100, ACTIVATED_EDITION.totalContacts);
                Assert.Equal(Normevex.Properties.Resources.ProductEditionTrial, main.Text);

                MethodInfo change = typeof(frmMain).GetMethod("UILanguageChange", BindingFlags.Instance | BindingFlags.NonPublic);
                // Plain concatenation: the setting is appended to the per-user folder exactly as
                // stored.
                string languageFile = System.Windows.Forms.Application.UserAppDataPath + Normevex.Properties.Settings.Default.UILanguageSettings;
                try
                {
                    change.Invoke(main, new object[] { "fr", false });
                    Assert.Equal("&Fichier", ((DevExpress.XtraBars.BarSubItem)Field(main, "barSubItem1")).Caption);
                    Assert.Contains("<UILanguage>fr</UILanguage>", File.ReadAllText(languageFile));
                }
                finally
                {
                    // The language file outlives the test in the user's data folder, so English is
                    // restored even when an assertion fails, or later runs would start in French.
                    change.Invoke(main, new object[] { "en", false });
                }
            }
        }

        [Fact]
        public void SplitSegmentsJoinBackToTheSameFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            try
            {
                string source = Path.Combine(folder, "data.bin");
                byte[] data = new byte[2500];
                // A fixed seed gives the same 2500 bytes on every run, so a failure can be
                // reproduced.
                new Random(1).NextBytes(data);
                File.WriteAllBytes(source, data);
                FileSplitter splitter = new FileSplitter();
                splitter.SegmentSize = 1000;
                // 2500 bytes in 1000-byte segments gives 1000 + 1000 + 500, three segments.
                Assert.Equal(3, splitter.SplitFile(source, source));
                // Deleting the source means only a real join can make the final comparison pass.
                File.Delete(source);
                // Given the second segment rather than the first, the join must still restore all
                // 2500 bytes.
                new FileJoiner().JoinFile(source + ".002");
                Assert.Equal(data, File.ReadAllBytes(source));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void JoinFromTheSplitterWindowReportsOnTheWindowsThread()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            try
            {
                string source = Path.Combine(folder, "data.bin");
                File.WriteAllBytes(source, new byte[2500]);
                new FileSplitter { SegmentSize = 1000 }.SplitFile(source, source);
                File.Delete(source);
                string shownOn = null;
                using (dlgFileSplitter dlg = new dlgFileSplitter())
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    dlg.Show();
                    timer.Tick += delegate
                    {
                        // Copied first because closing a form changes OpenForms while it is
                        // enumerated.
                        foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                        {
                            // Only forms with a msgbox_text field are message boxes; the splitter
                            // dialog itself is skipped.
                            if (f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic) == null) continue;
                            // The timer ticks on the test's UI thread, so InvokeRequired is true
                            // only for a box created on some other thread.
                            shownOn = f.InvokeRequired ? "another thread" : "the window's thread";
                            f.Close();
                        }
                    };
                    timer.Start();
                    ((Controller)Field(dlg, "controller")).ProcessRequest(Controller.RequestType.FileJoin, source + ".001");
                    // The timer only ticks while messages are pumped, so this wait must pump
                    // rather than sleep.
                    Helpers.Pump(() => shownOn != null);
                }
                Assert.Equal("the window's thread", shownOn);
                Assert.Equal(2500, new FileInfo(source).Length);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void SplitWhoseWindowWasClosedMeanwhileEndsQuietly()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            try
            {
                string source = Path.Combine(folder, "data.bin");
                File.WriteAllBytes(source, new byte[2500]);
                dlgFileSplitter dlg = new dlgFileSplitter();
                dlg.Show();
                Controller controller = (Controller)Field(dlg, "controller");
                // Disposed before the worker runs; the test passes only if reporting to the closed
                // window throws nothing.
                dlg.Dispose();
                // The split's worker, run here rather than on the thread pool so that what escapes it fails the test.
                Helpers.Call(controller, "FileSplitterWorker", new object[] { new object[] { source, 1000L, source } });
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void UpdateCheckReadsTheAvailableAndInstalledVersions()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            try
            {
                string remote = Path.Combine(folder, "AppUpdate.xml");
                File.WriteAllText(remote, "<AutoUpdate><AvailableVersion>1.2.0.0</AvailableVersion><AppFileURL>f</AppFileURL><ManualDownloader>m</ManualDownloader></AutoUpdate>");
                AutoUpdateConfig config = new AutoUpdateConfig();
                Assert.True(config.LoadConfig(new Uri(remote).AbsoluteUri, null, null, null, false));
                Assert.Equal("1.2.0.0", config.AvailableVersion);
                Assert.Equal("m", config.ManualDownloader);
                Assert.True(config.LoadLocalConfig(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppCurrentVersion.xml")));
                Assert.True(new Version(config.AppCurrentVersion) < new Version(config.AvailableVersion));
                // A missing file must give false rather than an exception.
                Assert.False(config.LoadConfig(new Uri(Path.Combine(folder, "missing.xml")).AbsoluteUri, null, null, null, false));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Normevex.Properties;
using Xunit;

namespace Normevex.Tests
{
    // A copy of the database the build makes from the shipped script, made the program's database for one
    // test; Sql runs the test's own statements on it, with @v0, @v1, ... bound to the values given.
    sealed class TestDatabase : IDisposable
    {
        readonly string saved = Settings.Default.ConnectionStringBulkemailsDB;
        readonly string file;
        readonly SqlCeConnection conn;

        public TestDatabase(string file)
        {
            this.file = file;
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Databases", "LansaLorDB.bex"), file, true);
            Use();
            conn = new SqlCeConnection(Settings.Default.ConnectionStringBulkemailsDB);
            conn.Open();
        }

        // Points the program at this copy again (the main window's constructor points it at the user's database).
        public void Use()
        {
            Settings.Default.ConnectionStringBulkemailsDB = "Data Source=" + file;
        }

        public object Sql(string sql, params object[] values)
        {
            using (SqlCeCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@v" + i, values[i]);
                }
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            conn.Dispose();
            Settings.Default.ConnectionStringBulkemailsDB = saved;
            File.Delete(file);
        }
    }

    static class Helpers
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));

        // Starts the local mail servers of scripts/mailservers.sh when they are not running.
        public static void StartMailServers()
        {
            Process script = Process.Start(new ProcessStartInfo("bash", Path.Combine(Root, "scripts/mailservers.sh")) { UseShellExecute = false });
            script.WaitForExit();
            Assert.Equal(0, script.ExitCode);
        }

        // Lets the windows handle their events until done holds, failing after the given seconds.
        public static void Pump(Func<bool> done, int seconds = 30)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // Runs the action while a timer closes each message box it opens, and returns their texts.
        public static string[] ClosingMessages(Action action)
        {
            List<string> texts = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", Flags);
                        if (text != null)
                        {
                            texts.Add((string)text.GetValue(f));
                            f.Close();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return texts.ToArray();
        }

        // Mono's save dialog of the HTML editor: the name typed into its box, then its Save button.
        public static void SaveDialogChooses(string file)
        {
            FileDialog save = HtmlEditor.AllForms.m_dlgSave;
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Flags).GetValue(save)).Text = file;
            typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Flags).Invoke(save, new object[] { null, EventArgs.Empty });
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, Flags).Invoke(o, args);
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Flags).GetValue(o);
        }
    }
}

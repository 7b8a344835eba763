using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LansaLorActivationLib;

namespace Normevex
{
    /// <summary>
    /// The Settings tab: the sending options of AdvanceSettings row 0, the sending log and the
    /// database file of the local AppSettings, and the SMTP server and pick-up folder dialogs.
    /// </summary>
    public class userControlSendingSettings : XtraUserControl
    {
        // English and French: the row labels, the check boxes, the buttons, then the combo items.
        static readonly string[,] Captions = {
            { "Sending method", "Méthode d'envoi" }, { "X-Mailer", "X-Mailer" }, { "Custom X-Mailer", "X-Mailer personnalisé" },
            { "Messages per block", "Messages par bloc" }, { "Pause between blocks (seconds)", "Pause entre les blocs (secondes)" },
            { "Sending log file", "Fichier journal d'envoi" }, { "Database file", "Fichier de base de données" },
            { "Retry with the SMTP servers when direct sending fails", "Réessayer avec les serveurs SMTP si l'envoi direct échoue" },
            { "Show the Google Analytics warning", "Afficher l'avertissement Google Analytics" },
            { "Save new sender addresses", "Enregistrer les nouvelles adresses d'expéditeur" },
            { "Keep a detailed sending log", "Tenir un journal d'envoi détaillé" },
            { "SMTP servers...", "Serveurs SMTP..." }, { "Pick-up folders...", "Dossiers de dépôt..." },
            { "SMTP servers", "Serveurs SMTP" }, { "Pick-up folders", "Dossiers de dépôt" }, { "Direct", "Envoi direct" },
            { "Default", "Par défaut" }, { "None", "Aucun" }, { "Custom", "Personnalisé" } };
        AppSettings settings;
        ComboBoxEdit cbSendingMethod = new ComboBoxEdit();
        ComboBoxEdit cbXMailer = new ComboBoxEdit();
        TextEdit txtCustomXMailer = new TextEdit();
        SpinEdit spinMessagesPerBlock = new SpinEdit();
        SpinEdit spinBlockPause = new SpinEdit();
        TextEdit txtLogFile = new TextEdit();
        TextEdit txtDatabase = new TextEdit();
        CheckEdit chkRetryWithSMTP = new CheckEdit();
        CheckEdit chkShowGoogleAnalyticsWarning = new CheckEdit();
        CheckEdit chkAutoSaveNewSenderInfo = new CheckEdit();
        CheckEdit chkSendingLog = new CheckEdit();
        SimpleButton btnSMTPServers = new SimpleButton();
        SimpleButton btnPickUpFolders = new SimpleButton();
        SimpleButton btnBrowseDatabase = new SimpleButton();
        LabelControl[] labels = new LabelControl[7];

        /// <summary>Raised by ApplyChanges when another database file was chosen and made the current one.</summary>
        public event EventHandler DatabaseChanged;

        public userControlSendingSettings(ref AppSettings appSettings)
        {
            if (appSettings == null)
            {
                appSettings = new AppSettings();
            }
            settings = appSettings;
            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.AutoScroll = true;
            table.ColumnCount = 3;
            Control[] editors = { cbSendingMethod, cbXMailer, txtCustomXMailer, spinMessagesPerBlock, spinBlockPause, txtLogFile, txtDatabase,
                chkRetryWithSMTP, chkShowGoogleAnalyticsWarning, chkAutoSaveNewSenderInfo, chkSendingLog, btnSMTPServers, btnPickUpFolders };
            for (int i = 0; i < editors.Length; i++)
            {
                if (i < labels.Length)
                {
                    labels[i] = new LabelControl();
                    labels[i].AutoSize = true;
                    labels[i].Anchor = AnchorStyles.Left;
                    table.Controls.Add(labels[i], 0, i);
                }
                editors[i].Width = 320;
                table.Controls.Add(editors[i], 1, i);
            }
            btnBrowseDatabase.Text = "...";
            btnBrowseDatabase.Width = 30;
            table.Controls.Add(btnBrowseDatabase, 2, 6);
            Controls.Add(table);
            spinMessagesPerBlock.Properties.MaxValue = 100000;
            spinBlockPause.Properties.MaxValue = 86400;
            cbSendingMethod.Properties.Items.AddRange(new object[] { "", "", "" });
            cbXMailer.Properties.Items.AddRange(new object[] { "", "", "" });
            cbXMailer.SelectedIndexChanged += delegate { txtCustomXMailer.Enabled = cbXMailer.SelectedIndex == 2; };
            btnSMTPServers.Click += delegate
            {
                using (SendingSettings.dlgSMTPServerSettings dialog = new SendingSettings.dlgSMTPServerSettings())
                {
                    dialog.ShowDialog(this);
                }
                GlobalStaticVariable.LoadSMTPServerzSettings();
            };
            btnPickUpFolders.Click += delegate
            {
                using (SendingSettings.dlgPickUpDirectorySettings dialog = new SendingSettings.dlgPickUpDirectorySettings())
                {
                    dialog.ShowDialog(this);
                }
                GlobalStaticVariable.LoadPickUpDirectoriesSettings();
            };
            btnBrowseDatabase.Click += delegate
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = "LansaLorDB (*.bex)|*.bex";
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        txtDatabase.Text = dialog.FileName;
                    }
                }
            };
            ShowCaptions();
            if (GlobalStaticVariable.dataSetAdvanceSettings == null)
            {
                GlobalStaticVariable.LoadSettings();
            }
            ShowValues();
            txtLogFile.Text = settings.LogFilePath;
            chkSendingLog.Checked = settings.EnableAdvanceSendingLog;
            txtDatabase.Text = settings.DatabaseFilePath;
        }

        void ShowValues()
        {
            DataRow row = AdvanceSettingsRow();
            if (row != null)
            {
                cbSendingMethod.SelectedIndex = row.IsNull("SendingMethod") ? 0 : Convert.ToInt32(row["SendingMethod"]);
                chkRetryWithSMTP.Checked = true.Equals(row["RetryWithSMTPIfDirectFail"]);
                cbXMailer.SelectedIndex = row.IsNull("XMailerToUse") ? 0 : Convert.ToInt32(row["XMailerToUse"]);
                txtCustomXMailer.Text = row["CustomXMailer"].ToString();
                spinMessagesPerBlock.Value = row.IsNull("TotalMSGGenerationPerBlock") ? 100 : (int)row["TotalMSGGenerationPerBlock"];
                spinBlockPause.Value = row.IsNull("MSGGenerationBlockPause") ? 0 : (int)row["MSGGenerationBlockPause"];
                chkShowGoogleAnalyticsWarning.Checked = true.Equals(row["ShowGoogleAnalyticsWarningMSG"]);
                chkAutoSaveNewSenderInfo.Checked = true.Equals(row["AutoSaveNewSenderInfo"]);
            }
            txtCustomXMailer.Enabled = cbXMailer.SelectedIndex == 2;
        }

        static DataRow AdvanceSettingsRow()
        {
            return GlobalStaticVariable.dataSetAdvanceSettings != null && GlobalStaticVariable.dataSetAdvanceSettings.AdvanceSettings.Rows.Count > 0
                ? GlobalStaticVariable.dataSetAdvanceSettings.AdvanceSettings.Rows[0] : null;
        }

        static void Set(DataRow row, string column, object value)
        {
            if (!value.Equals(row[column]))
            {
                row[column] = value;
            }
        }

        /// <summary>
        /// Saves what changed: AdvanceSettings row 0 through GlobalStaticVariable.SaveSettings, the
        /// local settings through ReadAndWriteSettings. An existing database file other than the
        /// current one becomes the program's database, and DatabaseChanged is raised.
        /// </summary>
        public void ApplyChanges()
        {
            DataRow row = AdvanceSettingsRow();
            if (row != null)
            {
                Set(row, "SendingMethod", (byte)Math.Max(0, cbSendingMethod.SelectedIndex));
                Set(row, "RetryWithSMTPIfDirectFail", chkRetryWithSMTP.Checked);
                Set(row, "XMailerToUse", (byte)Math.Max(0, cbXMailer.SelectedIndex));
                Set(row, "CustomXMailer", txtCustomXMailer.Text.Trim());
                Set(row, "TotalMSGGenerationPerBlock", (int)spinMessagesPerBlock.Value);
                Set(row, "MSGGenerationBlockPause", (int)spinBlockPause.Value);
                Set(row, "ShowGoogleAnalyticsWarningMSG", chkShowGoogleAnalyticsWarning.Checked);
                Set(row, "AutoSaveNewSenderInfo", chkAutoSaveNewSenderInfo.Checked);
                if (row.RowState == DataRowState.Modified)
                {
                    GlobalStaticVariable.SaveSettings();
                }
            }
            string database = txtDatabase.Text.Trim();
            bool databaseChanged = database != (settings.DatabaseFilePath ?? "") && File.Exists(database);
            if (!databaseChanged && (settings.LogFilePath ?? "") == txtLogFile.Text.Trim() && settings.EnableAdvanceSendingLog == chkSendingLog.Checked)
            {
                return;
            }
            settings.LogFilePath = txtLogFile.Text.Trim();
            settings.EnableAdvanceSendingLog = chkSendingLog.Checked;
            if (databaseChanged)
            {
                string connectionString = "Data Source=" + database;
                settings.DatabaseFilePath = database;
                settings.DatabaseName = Path.GetFileName(database);
                settings.DatabseConnectionString = StringAndFileCrypto.Encrypt(connectionString, Properties.Settings.Default.LoginPass);
                Properties.Settings.Default.ConnectionStringBulkemailsDB = connectionString;
            }
            using (ReadAndWriteSettings readAndWriteSettings = new ReadAndWriteSettings())
            {
                readAndWriteSettings.SaveSettings(settings);
            }
            if (databaseChanged)
            {
                GlobalStaticVariable.LoadSettings();
                ShowValues();
                if (DatabaseChanged != null)
                {
                    DatabaseChanged(this, EventArgs.Empty);
                }
            }
        }

        public void UILanguageChange(string UILanguage)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(UILanguage);
            ShowCaptions();
        }

        void ShowCaptions()
        {
            int language = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "fr" ? 1 : 0;
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = Captions[i, language];
            }
            Control[] captioned = { chkRetryWithSMTP, chkShowGoogleAnalyticsWarning, chkAutoSaveNewSenderInfo, chkSendingLog, btnSMTPServers, btnPickUpFolders };
            for (int i = 0; i < captioned.Length; i++)
            {
                captioned[i].Text = Captions[7 + i, language];
            }
            ComboBoxEdit[] combos = { cbSendingMethod, cbXMailer };
            for (int c = 0; c < combos.Length; c++)
            {
                int selected = combos[c].SelectedIndex;
                for (int i = 0; i < 3; i++)
                {
                    combos[c].Properties.Items[i] = Captions[13 + 3 * c + i, language];
                }
                combos[c].SelectedIndex = selected;
            }
        }
    }
}

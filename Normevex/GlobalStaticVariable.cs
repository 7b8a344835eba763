/*
 * Keeps application-wide state in public static fields: message settings such as sender, subject,
 * attachments and bodies; pickup folder names; send method and batch sizes; logging and
 * read-confirmation flags; and the typed datasets read from the database. Each Load method creates
 * a new dataset, stores it in its static field, then opens a connection built from the
 * ConnectionStringBulkemailsDB setting, fills one table and closes the connection in finally.
 * Because the field is replaced before the database is touched, a load that fails leaves readers
 * of that field with an empty dataset, not the earlier data. SaveSettings writes back only the
 * AdvanceSettings table, from whatever dataset dataSetAdvanceSettings holds at that moment.
 */
namespace Normevex
{
    using Normevex.Datasets;
    using Normevex.Datasets.DataSetAdvanceSettingsTableAdapters;
    using LansaLorActivationLib;
    using MailBee.Mime;
    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;

    public class GlobalStaticVariable
    {
        /// <summary>
        /// A new message starts with no sensitivity and normal priority until a caller assigns
        /// these shared defaults.
        /// </summary>
        public static MailSensitivity MessageSentivity = MailSensitivity.None;
        public static MailPriority MessagePriority = MailPriority.Normal;
        public static string fromEmail;
        public static string replyEmail;
        public static string sendBounceBackTo;
        public static string senderName;
        public static string subject;
        /// <summary>
        /// No initializer, so this stays null until some caller assigns a list; readers have to
        /// allow for null.
        /// </summary>
        public static ArrayList attachedFile;
        public static string htmlMessage;
        public static string textMessage;
        public static string AppPickUpMain;
        public static string AppPickUpMainFailed;
        public static ENUMLanguageList appLanguage;
        public static byte messageFormat = 0;
        /// <summary>
        /// Both X-Mailer fields start with the same text but are separate fields, so XMailerToUse
        /// can be changed while DefaultXMailer keeps its starting value.
        /// </summary>
        public static string DefaultXMailer = "LansaLor";
        public static string XMailerToUse = "LansaLor";
        /// <summary>
        /// The share folder starts empty, and the two pickup names are bare folder names with no
        /// path part.
        /// </summary>
        public static string AppShareFolder = "";
        public static string AppPickUpDirectory = "EmailsToSend";
        public static string AppPickUpDirectoryFailed = "Failed";
        public static SENDMETHOD sendMethod = SENDMETHOD.SEND_VIA_SMTP_SERVER;
        /// <summary>
        /// Batching starts at blocks of 100 messages with a pause value of 0.
        /// </summary>
        public static int TotaMessageToGeneratePerBlock = 100;
        public static int TotaMessageToGeneratePerBlockPause = 0;
        public static bool advaceLogIsEnable;
        public static string logFilePath;
        public static bool ConfirmReadEmailIsEnable;
        public static bool ConfirmReadReceiptEmailIsEnable;
        public static string ConfirmReadEmail;
        public static string ConfirmReadReceiptEmail;
        public static string Organization;
        public static bool ShowGoogleAnalyticsMSG = true;
        /// <summary>
        /// These dataset fields stay null until the matching Load method or caller assigns them.
        /// </summary>
        public static DataSetContactListFieldsNames dataSetContactListFieldsNames;
        public static DataSetAdvanceSettings dataSetAdvanceSettings;
        public static AdvanceSettingsTableAdapter advanceSettingsTableAdapter;
        public static DataSetSMTPServerSetting dataSetSMTPServerSetting;
        public static DataSetPickDirectories dataSetPickDirectories;
        public static DataSetCustomHeader dataSetCustomHeader;
        public static DataSetUserList dataSetUserList;
        public static DataSetSecurityLevel dataSetSecurityLevel;
        public static DataSetDefaultEmailLayout dataSetDefaultEmailLayout;
        /// <summary>
        /// Sending targets All_Contact unless a caller picks another list type.
        /// </summary>
        public static ENUMSelectedListType SendByListType = ENUMSelectedListType.All_Contact;
        public static DataSetManagersList dsManagersList;
        public static int TotalGroups = 0;

        /// <summary>
        /// Writes the pending changes in AdvanceSettings back to the database and returns the
        /// number of rows affected. It returns 0 when nothing was loaded, when nothing changed, and
        /// when any exception occurs; a failure is shown to the user, and the changes stay pending.
        /// </summary>
        public static int SaveSettings()
        {
            try
            {
                if (dataSetAdvanceSettings != null)
                {
                    // A new adapter is created on every save and kept in the static field, so the
                    // finally block closes this save's connection. When the dataset is null, that
                    // block may instead close a connection from an earlier save, or nothing if no
                    // save has run.
                    advanceSettingsTableAdapter = new AdvanceSettingsTableAdapter();
                    // The connection string is set before Open because a connection's string
                    // cannot change while it is open.
                    advanceSettingsTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                    advanceSettingsTableAdapter.Connection.Open();
                    // Update sends one command per added, modified or deleted row and returns the
                    // total affected. For example, two edited rows and one deleted row return 3.
                    // With the default adapter settings, rows that succeed are accepted and stop
                    // being pending.
                    return advanceSettingsTableAdapter.Update(dataSetAdvanceSettings.AdvanceSettings);
                }
                return 0;
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, with the product name as caption; the
                // method still returns 0.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
            finally
            {
                // The null check covers the case where no save has ever created an adapter, such
                // as when the dataset was null on the first call.
                if (advanceSettingsTableAdapter != null)
                {
                    advanceSettingsTableAdapter.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Loads the AdvanceSettings table. If opening or filling fails, the error is shown and the
        /// fresh dataset is left with no rows, but it is never null. SaveSettings therefore still
        /// sees a dataset.
        /// </summary>
        public static void LoadSettings()
        {
            dataSetAdvanceSettings = new DataSetAdvanceSettings();
            dataSetAdvanceSettings.DataSetName = "DataSetAdvanceSettings";
            // IncludeSchema makes the dataset carry its full schema along with its data when it is
            // serialized.
            dataSetAdvanceSettings.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            AdvanceSettingsTableAdapter adapter = null;
            try
            {
                adapter = new AdvanceSettingsTableAdapter();
                // With ClearBeforeFill set, Fill empties the table before loading, so repeated
                // fills never stack duplicate rows.
                adapter.ClearBeforeFill = true;
                adapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                adapter.Connection.Open();
                adapter.Fill(dataSetAdvanceSettings.AdvanceSettings);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (adapter.Connection != null)
                {
                    adapter.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Same pattern as LoadSettings: on any failure the error is shown and the new dataset
        /// stays empty.
        /// </summary>
        public static void LoadPickUpDirectoriesSettings()
        {
            dataSetPickDirectories = new DataSetPickDirectories();
            dataSetPickDirectories.DataSetName = "DataSetPickDirectories";
            dataSetPickDirectories.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // The adapter is constructed outside the try, so an exception from its constructor
            // reaches the caller with no message box and leaves the new, empty dataset in the
            // field.
            Datasets.DataSetPickDirectoriesTableAdapters.PickDirectoriesTableAdapter adapter1 = new Datasets.DataSetPickDirectoriesTableAdapters.PickDirectoriesTableAdapter();
            adapter1.ClearBeforeFill = true;
            try
            {
                adapter1.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                adapter1.Connection.Open();
                adapter1.Fill(dataSetPickDirectories.PickDirectories);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The connection is closed whether Fill succeeded or threw, so no open connection
                // outlives the call.
                adapter1.Connection.Close();
            }
        }

        /// <summary>
        /// Loads the custom header table by the same steps, showing any error and leaving the new
        /// dataset empty on failure.
        /// </summary>
        public static void LoadCustomHeaderSettings()
        {
            dataSetCustomHeader = new DataSetCustomHeader();
            dataSetCustomHeader.DataSetName = "DataSetCustomHeader";
            dataSetCustomHeader.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            Datasets.DataSetCustomHeaderTableAdapters.CutomHeaderTableAdapter adapter1 = new Datasets.DataSetCustomHeaderTableAdapters.CutomHeaderTableAdapter();
            adapter1.ClearBeforeFill = true;
            try
            {
                adapter1.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                adapter1.Connection.Open();
                adapter1.Fill(dataSetCustomHeader.CutomHeader);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                adapter1.Connection.Close();
            }
        }

        /// <summary>
        /// Loads the SMTP server table by the same steps; a failure is shown and the new dataset
        /// stays empty.
        /// </summary>
        public static void LoadSMTPServerzSettings()
        {
            dataSetSMTPServerSetting = new DataSetSMTPServerSetting();
            dataSetSMTPServerSetting.DataSetName = "DataSetSMTPServerSetting";
            dataSetSMTPServerSetting.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            Datasets.DataSetSMTPServerSettingTableAdapters.SMTPServersSettingTableAdapter adapter1 = new Datasets.DataSetSMTPServerSettingTableAdapters.SMTPServersSettingTableAdapter();
            adapter1.ClearBeforeFill = true;
            try
            {
                adapter1.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                adapter1.Connection.Open();
                adapter1.Fill(dataSetSMTPServerSetting.SMTPServersSetting);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                adapter1.Connection.Close();
            }
        }

        /// <summary>
        /// Returns how many UserList rows FillByUser finds for this user name and password. For
        /// example, one match returns 1. The result is 0 both when nothing matches and when any
        /// exception occurs, and no message is shown, so a caller cannot tell a failed login from a
        /// database error.
        /// </summary>
        public static int LoadUserInfo(string userName, string password)
        {
            dataSetUserList = new DataSetUserList();
            dataSetUserList.DataSetName = "DataSetUserList";
            dataSetUserList.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            Datasets.DataSetUserListTableAdapters.UserListTableAdapter adapter1 = new Datasets.DataSetUserListTableAdapters.UserListTableAdapter();
            adapter1.ClearBeforeFill = true;
            try
            {
                adapter1.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                adapter1.Connection.Open();
                // The return value is computed inside try, and the finally block still closes the
                // connection before the caller receives it.
                return adapter1.FillByUser(dataSetUserList.UserList, userName, password);
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                if (adapter1.Connection != null)
                {
                    adapter1.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Fills the SecurityLevel table with the rows for one id and returns their count. A count
        /// of 0 covers both no matching row and any failure, which is swallowed silently.
        /// </summary>
        public static int LoadUserSecurityLvelInfo(Guid securityLevelId)
        {
            dataSetSecurityLevel = new DataSetSecurityLevel();
            dataSetSecurityLevel.DataSetName = "DataSetSecurityLevel";
            dataSetSecurityLevel.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            Datasets.DataSetSecurityLevelTableAdapters.SecurityLevelTableAdapter adapter1 = new Datasets.DataSetSecurityLevelTableAdapters.SecurityLevelTableAdapter();
            adapter1.ClearBeforeFill = true;
            try
            {
                adapter1.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                adapter1.Connection.Open();
                return adapter1.FillBySecurityLevelId(dataSetSecurityLevel.SecurityLevel, securityLevelId);
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                if (adapter1.Connection != null)
                {
                    adapter1.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Returns the number of default email layout rows loaded, or 0 on any exception, with no
        /// message shown.
        /// </summary>
        public static int LoadDefaulEmailTemplateInfo()
        {
            dataSetDefaultEmailLayout = new DataSetDefaultEmailLayout();
            dataSetDefaultEmailLayout.DataSetName = "DataSetDefaultEmailLayout";
            dataSetDefaultEmailLayout.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            Datasets.DataSetDefaultEmailLayoutTableAdapters.DefaultEmailLayoutTableAdapter adapter1 = new Datasets.DataSetDefaultEmailLayoutTableAdapters.DefaultEmailLayoutTableAdapter();
            adapter1.ClearBeforeFill = true;
            try
            {
                adapter1.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                adapter1.Connection.Open();
                return adapter1.Fill(dataSetDefaultEmailLayout.DefaultEmailLayout);
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                if (adapter1.Connection != null)
                {
                    adapter1.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Returns the dataset filled with the manager rows for this id, or null if anything
        /// throws. Either way dsManagersList already holds the new dataset, which stays empty on
        /// failure.
        /// </summary>
        public static DataSetManagersList getTheContactManager(Guid managerId)
        {
            dsManagersList = new DataSetManagersList();
            dsManagersList.DataSetName = "DataSetManagersList";
            dsManagersList.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            Datasets.DataSetManagersListTableAdapters.ManagersListTableAdapter adapter1 = new Datasets.DataSetManagersListTableAdapters.ManagersListTableAdapter();
            adapter1.ClearBeforeFill = true;
            try
            {
                adapter1.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                adapter1.Connection.Open();
                // The row count from FillByManagerId is ignored, so a manager id with no rows
                // still returns a non-null, empty dataset.
                adapter1.FillByManagerId(dsManagersList.ManagersList, managerId);
                return dsManagersList;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                if (adapter1.Connection != null)
                {
                    adapter1.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Shows the options dialog modally over owner and returns true only when it closes with OK
        /// and RegisterNow set. Any other outcome returns false.
        /// </summary>
        public static bool ShowDemoMessageAndRegister(IWin32Window owner)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The using block disposes the dialog on every path, including the early return of
            // true.
            using (dlgProgramFeatureOptions options = new dlgProgramFeatureOptions())
            {
                if (options.ShowDialog(owner) == DialogResult.OK)
                {
                    if (options.RegisterNow)
                    {
                        return true;
                    }
                }
            }
            // The default cursor is restored only on the paths that fall through to return false.
            Cursor.Current = Cursors.Default;
            return false;
        }
    }
}

/*
 * Main window that edits an HTML e-mail message, stored with its attachments in a SQL Server
 * Compact database, next to contact lists. The constructor shows a splash screen, sets the MailBee
 * license keys, routes the HTML editor's toolbar to this form, resolves the database and then,
 * unless startup was cancelled, reads the computer ID, checks the license and builds the sending
 * contact list. OnShown finishes startup: it reads advanced settings, may run a login that closes
 * the form, and then loads the editor, field names, sender and stored message. SetDBConnection
 * stores the connection string in Settings.Default.ConnectionStringBulkemailsDB, and every
 * table-adapter load and save below reads it from there, so it must run first. The closeTheApp
 * flag, set during construction, carries a cancelled startup over to OnShown, which closes the
 * form.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using LumenWorks.Framework.IO.Csv;
using MailBee.Base;
using MailBee.Security;
using MailBee.SmtpMail;
using MailBee.EmlArchive;
using MailBee.Pop3Mail;
using System.Security;
using MailBee.Outlook;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.Utils;
using System.Data.SqlServerCe;
using LansaLorActivationLib;
using HtmlEditor;
using System.Linq;

namespace Normevex
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Folder paths built from the shared AllForms fields, with a backslash between the
        /// documents folder and the rest.
        /// </summary>
        public string myApplicationFolder = string.Format("{0}\\{1}", HtmlEditor.AllForms.myDocumentFolder, HtmlEditor.AllForms.myApplicationName);
        public string myApplicationTempsFolder = string.Format("{0}\\{1}", HtmlEditor.AllForms.myDocumentFolder, HtmlEditor.AllForms.myAppTempsFolder);
        /// <summary>
        /// The imported-files and custom-templates names are appended directly after the
        /// application name with no separator, so those AllForms fields must supply their own
        /// leading backslash.
        /// </summary>
        public string importedFolder = string.Format("{0}\\{1}{2}", HtmlEditor.AllForms.myDocumentFolder, HtmlEditor.AllForms.myApplicationName, HtmlEditor.AllForms.myImportedFiles);
        public string mycustomTemplates = string.Format("{0}\\{1}{2}", HtmlEditor.AllForms.myDocumentFolder, HtmlEditor.AllForms.myApplicationName, HtmlEditor.AllForms.myCustomTemplates);
        string DefaultXMailer = "BulkEmails";
        /// <summary>
        /// Title text starts as the trial-edition resource string.
        /// </summary>
        private string mOldFormTitle = Normevex.Properties.Resources.ProductEditionTrial;
        string ProductVersionCode = "BEEv1.0";
        /// <summary>
        /// Format template: {0} is the database file path and {1} the password. Max Database Size
        /// is the SQL Server Compact limit in megabytes. SetDBConnection overwrites this field with
        /// the decrypted or rebuilt connection string.
        /// </summary>
        string connectionString = @"Data Source={0};Password={1};Max Database Size=4000";

        /// <summary>
        /// UILanguage must not be null, because ToLower is called on it.
        /// </summary>
        public frmMain(string UILanguage)
        {
            // The splash is shown before InitializeComponent so its status label can report
            // progress while the form's controls are built.
            splash = new splashScreen();
            splash.Show(this);
            splash.lblStatus.Text = Normevex.Properties.Resources.Initializing;

            InitializeComponent();

            // Any value containing "fr" after lowering selects French, for example "fr-CA" or
            // "French"; every other value leaves the designer's default checks in place.
            if (UILanguage.ToLower().Contains("fr"))
            {
                iLanguageFrench.Checked = true;
                iLanguageEnglish.Checked = false;
            }
            //Activate mailbee
           string sLicenseCode = "MAILBEE-LICENSE-KEY-PLACEHOLDER";
            // The same key is assigned to every MailBee component class this form may use, before
            // any of them is created.
            MailBee.Global.LicenseKey = sLicenseCode;
            MailBee.Pop3Mail.Pop3.LicenseKey = sLicenseCode;
            MailBee.ImapMail.Imap.LicenseKey = sLicenseCode;
            MailBee.SmtpMail.Smtp.LicenseKey = sLicenseCode;
            MailBee.Security.Powerup.LicenseKey = sLicenseCode;
            MailBee.AntiSpam.BayesFilter.LicenseKey = sLicenseCode;
            MailBee.Outlook.MsgConvert.LicenseKey = sLicenseCode;
            MailBee.Outlook.PstReader.LicenseKey = sLicenseCode;

            // Editor toolbar buttons are handled by this form. Save and Save As both go to
            // iToolSaveAs_ItemClick.
            userControlHTMLeditor1.iToolOpenEml.ItemClick += new ItemClickEventHandler(iToolOpenEml_ItemClick);
            userControlHTMLeditor1.iToolSaveAs.ItemClick += new ItemClickEventHandler(iToolSaveAs_ItemClick);
            userControlHTMLeditor1.iToolEmailPreview.ItemClick += new ItemClickEventHandler(iToolEmailPreview_ItemClick);
            userControlHTMLeditor1.iToolSave.ItemClick += new ItemClickEventHandler(iToolSaveAs_ItemClick);
            userControlHTMLeditor1.iToolSaveAsTemplate.ItemClick += new ItemClickEventHandler(iToolSaveAsTemplate_ItemClick);
            userControlHTMLeditor1.iToolFieldNamesEdit.ItemClick += new ItemClickEventHandler(iToolFieldNamesEdit_ItemClick);
            userControlHTMLeditor1.iToolChooseTemplate.ItemClick += new ItemClickEventHandler(iToolCHooseTemplate_ItemClick);

            splash.lblStatus.Text = Normevex.Properties.Resources.LookingForLicense;
            OurProductName = System.Windows.Forms.Application.ProductName;

            // Per-user license backup path under roaming application data, in a subfolder named
            // after the product name read just above.
            FullFilePathBackUpLicense = string.Format("{0}\\LansaLor\\{1}\\LansaLorUserFileLic.dat",
               System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), OurProductName);
            CommonApplicationData = string.Format("{0}\\LansaLor\\", Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData));
            ApplicationDataFolder = string.Format("{0}\\LansaLor\\", System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData));
            // The encrypted file lives in the machine-wide common application data folder, not the
            // per-user one.
            MyEncryptedFileName = string.Format("{0}\\LansaLor\\beeBEX.dat",
               System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData));

            // May set closeTheApp, in which case the computer ID, license check and contact list
            // below are skipped and OnShown closes the form.
            SetDBConnection();

            if (!closeTheApp)
            {
                try
                {
                    // A failure to read the CPU ID is not fatal: the ID becomes "Error" and
                    // GetLicense still runs with it.
                    GetComputerID id = new GetComputerID();
                    ComputerID = id.getCPUID();
                }
                catch (Exception) { ComputerID = "Error"; }
                GetLicense();

                splash.lblStatus.Text = Normevex.Properties.Resources.InitializingContactList;
                // Only the sending list is built at startup; the blacklist control is built when
                // LoadContactListUSerControl is called with BLACKLISTEDLIST.
                LoadContactListUSerControl(LISTTYPE.CONTACTLIST_FOR_SENDING);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The close requested during construction happens here, once the form has been shown.
            if (closeTheApp)
            {
                this.Close();
                return;
            }

            // DoEvents lets the splash and form repaint before the settings load blocks the UI
            // thread.
            System.Windows.Forms.Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            splash.lblStatus.Text = Normevex.Properties.Resources.LoadingSettings;
            bool enableSecurity = LoadAppStartInfoPart1();
            // The splash is disposed before LoadAppStartInfo, so it is already gone when the login
            // dialog appears.
            splash.Dispose();
            LoadAppStartInfo(enableSecurity);
            // An aborted login has closed the form.
            if (IsDisposed)
            {
                return;
            }
            // Reached only when the form is still open after the optional login.
            checkForUpdate(false);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads the global settings and returns whether security (login) is enabled. With no row
        /// in AdvanceSettings, security stays off and the Google Analytics flags are left
        /// unchanged.
        /// </summary>
        private bool LoadAppStartInfoPart1()
        {
            GlobalStaticVariable.LoadSettings();

            bool enableSecurity = false;
            if (GlobalStaticVariable.dataSetAdvanceSettings.AdvanceSettings.Rows.Count > 0)
            {
                // TryParse sets its out value to false when the stored text does not parse, so a
                // missing or malformed value disables security.
                Boolean.TryParse(GlobalStaticVariable.dataSetAdvanceSettings.AdvanceSettings.Rows[0]["EnableSecurity"].ToString(), out enableSecurity);
                bool googleAnalyticsWarningMSG = true;
                // The true default is overwritten by TryParse: an unparsable value such as an
                // empty string turns the warning off.
                bool.TryParse(GlobalStaticVariable.dataSetAdvanceSettings.AdvanceSettings.Rows[0]["ShowGoogleAnalyticsWarningMSG"].ToString(), out googleAnalyticsWarningMSG);
                GlobalStaticVariable.ShowGoogleAnalyticsMSG = googleAnalyticsWarningMSG;
                if (this.userControlHTMLeditor1 != null)
                {
                    this.userControlHTMLeditor1.showGoogleAnalyticsMSG = googleAnalyticsWarningMSG;
                }
            }

            // The Login menu item is usable only while security is enabled.
            iSecurityEnable.Checked = enableSecurity;
            iSecurityLogin.Enabled = enableSecurity;



            return enableSecurity;
        }

        /// <summary>
        /// With security on, the login dialog runs first and can close the form; with it off, the
        /// security-level, profile and user menus are disabled. The rest loads in a fixed order.
        /// </summary>
        private void LoadAppStartInfo(bool enableSecurity)
        {
            if (enableSecurity)
            {
                // Login closes the form when the user aborts; nothing more is loaded then.
                Login();
                if (IsDisposed)
                {
                    return;
                }
            }
            else
            {
                iSecurityLvel.Enabled = false;
                iSecurityUserProfile.Enabled = false;
                iSecurityUsers.Enabled = false;
            }

            LoadDefaultEmailLayout();

            // A new empty document is created before LoadMessageAndAttachments hands the stored
            // HTML to the editor.
            userControlHTMLeditor1.NewDocumentHTMl();

            LoadFieldsListNames();

            LoadSenderInfo();

            LoadMessageAndAttachments();

            // The sending list may be null if its creation failed in LoadContactListUSerControl,
            // so both calls are guarded.
            if (userControlContactsList1 != null)
            {
                userControlContactsList1.LoadGroups();
            }

            if (userControlContactsList1 != null)
            {
                userControlContactsList1.LoadList();
            }
        }

        /// <summary>
        /// Rereads mySettings from the settings store without the OS check, decryption or
        /// connection test that SetDBConnection performs.
        /// </summary>
        private void LoadSettings()
        {
            ReadAndWriteSettings readAndWriteSettings = new ReadAndWriteSettings();
            mySettings = readAndWriteSettings.LoadSettings();
        }

        private void iToolEditSelectedContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reuses the grid double-click handler, passing neither a sender nor event args.
            gridViewContactList_DoubleClick(null, null);
        }

        /// <summary>
        /// Decides the connection string and stores it in
        /// Settings.Default.ConnectionStringBulkemailsDB. The saved encrypted string is used when
        /// it opens; otherwise a fallback is built, encrypted and saved back to the settings. Any
        /// exception is shown and leaves the default setting unchanged.
        /// </summary>
        private void SetDBConnection()
        {
            try
            {
                GenerateAppFolders();
                // MajorRevision is the high 16 bits of Version.Revision.
                int buildOsVersion = Environment.OSVersion.Version.MajorRevision;
                int majorOsVersion = Environment.OSVersion.Version.Major;
                int minorOsVersion = Environment.OSVersion.Version.Minor;
                // Only major version 5, minor 1 with MajorRevision below 3 is refused; any other
                // OS version continues.
                if (((majorOsVersion == 5) && (minorOsVersion == 1)) && (buildOsVersion < 3))
                {
                    using (dlgOsVersionNotSupported fr = new dlgOsVersionNotSupported())
                    {
                        fr.ShowDialog(this);
                    }
                    // Returns before the settings are read, so mySettings and the connection
                    // string keep their previous values.
                    closeTheApp = true;
                    return;
                }

                using (ReadAndWriteSettings readAndWriteSettings = new ReadAndWriteSettings())
                {
                    mySettings = readAndWriteSettings.LoadSettings();

                    int dbType = (int)mySettings.Databasetype;
                    // A stored type of -1 is treated as type 0. The corrected value is only
                    // persisted when the fallback path below saves the settings.
                    if (dbType == -1)
                    {
                        dbType = 0;
                        mySettings.Databasetype = 0;
                    }
                    bool connectionSucceded = false;
                    if (!string.IsNullOrEmpty(mySettings.DatabseConnectionString))
                    {
                        SqlCeConnection connection = null;
                        try
                        {
                            // The stored string is decrypted with the LoginPass setting as key. If
                            // decryption throws, connectionString keeps its earlier value and the
                            // open below is tried with it.
                            connectionString = LansaLorActivationLib.StringAndFileCrypto.Decrypt(mySettings.DatabseConnectionString
                                , Normevex.Properties.Settings.Default.LoginPass);
                        }
                        catch { }

                        if (dbType == 0)
                        {
                            try
                            {
                                connection = new SqlCeConnection();
                                connection.ConnectionString = connectionString;
                                // DatabaseName is read from the connection before Open, so it is
                                // set even when the open fails.
                                mySettings.DatabaseName = connection.Database;
                                connection.Open();
                                connectionSucceded = true;
                            }
                            catch (Exception) { }
                            finally
                            {
                                if (connection != null)
                                {
                                    // The test connection is always closed and disposed; only the
                                    // success flag is kept.
                                    connection.Close();
                                    connection.Dispose();
                                }
                            }
                        }


                    }
                    // For a type other than 0 no open is tried, so connectionSucceded stays false
                    // and the current connectionString is encrypted and saved as it stands.
                    if (!connectionSucceded)
                    {
                        // Fallback: point at LansaLorDB.bex in the application folder
                        // under the documents folder.
                        if (dbType == 0)
                        {
                            string password = getDBPass();
                            // The template is reset because connectionString may already hold a
                            // decrypted full string, which Format would not fill.
                            connectionString = @"Data Source={0};Password={1}; Max Database Size=4000";
                            string fullPath = this.myApplicationFolder + "\\LansaLorDB.bex";
                            mySettings.DatabaseFilePath = fullPath;
                            mySettings.DatabaseName = "LansaLorDB.bex";
                            string shippedDatabasePath = Application.StartupPath + "\\Databases\\LansaLorDB.bex";
                            try
                            {
                                // The shipped database is copied only when no file exists at the
                                // target, so user data is never overwritten. A failed copy is
                                // ignored and the string still points at fullPath.
                                if (!File.Exists(fullPath))
                                {
                                    File.Copy(shippedDatabasePath, fullPath);
                                }
                            }
                            catch { }
                            // Example: with myApplicationFolder "D:\Docs\App" this gives "Data
                            // Source=D:\Docs\App\LansaLorDB.bex;Password=…; Max Database
                            // Size=4000".
                            connectionString = string.Format(connectionString, fullPath, password);
                        }

                        mySettings.DatabseConnectionString = LansaLorActivationLib.StringAndFileCrypto.Encrypt(connectionString
                               , Normevex.Properties.Settings.Default.LoginPass);
                        readAndWriteSettings.SaveSettings(mySettings);
                    }
                }

                // Every table-adapter method below sets its connection from this setting before
                // opening.
                Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB = connectionString;
            }
            catch (Exception ex)
            {
                UnmanageErrorMessage(ex);
                return;
            }
        }

        /// <summary>
        /// Returns the database password by decrypting a built-in value with the same LoginPass key
        /// used for the stored connection string; a value that does not decrypt gives no password.
        /// </summary>
        private string getDBPass()
        {
            string tempValue = "ENCRYPTED-DB-PASSWORD-PLACEHOLDER";
            try
            {
                tempValue = LansaLorActivationLib.StringAndFileCrypto.Decrypt(tempValue, Normevex.Properties.Settings.Default.LoginPass);
            }
            catch (System.Security.Cryptography.CryptographicException) { tempValue = string.Empty; }
            catch (FormatException) { tempValue = string.Empty; }
            return tempValue;
        }

        /// <summary>
        /// Opens the contact dialog for a new contact only with the AddAndEditContact permission;
        /// otherwise shows the access-denied message.
        /// </summary>
        private void iToolAddNewContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SecurityLevelStaticVariable.AddAndEditContact)
            {
                OpenCOntactEditBox(null, true);
            }
            else
            {
                AccesDeniedMSG();
                return;
            }
        }

        /// <summary>
        /// Creates each list control once and keeps it in its field; a second call for a list that
        /// already exists does nothing. ClearBlackListCOntrol nulls the blacklist field so the next
        /// call rebuilds it.
        /// </summary>
        private void LoadContactListUSerControl(LISTTYPE listType)
        {
            try
            {
                switch (listType)
                {
                    case LISTTYPE.CONTACTLIST_FOR_SENDING:
                        // A null field means the control has not been created yet, or creation
                        // failed.
                        if (userControlContactsList1 == null)
                        {
                            userControlContactsList1 = new UserControlContactsList(listType);

                            userControlContactsList1.Dock = System.Windows.Forms.DockStyle.Fill;
                            userControlContactsList1.Location = new System.Drawing.Point(0, 0);
                            userControlContactsList1.Name = "userControlContactsList1";
                            userControlContactsList1.Size = new System.Drawing.Size(439, 387);
                            userControlContactsList1.TabIndex = 0;
                            this.xtraTabPageContactList.Controls.Add(this.userControlContactsList1);

                            // The sending list gets all eleven handlers, including the add, edit,
                            // contact-manager, job-completed and register events that the
                            // blacklist does not hook.
                            userControlContactsList1.iToolFieldsEdit.ItemClick += new ItemClickEventHandler(iToolFieldNamesEdit_ItemClick);
                            userControlContactsList1.gridViewContactList.DoubleClick += new EventHandler(gridViewContactList_DoubleClick);
                            userControlContactsList1.contactsListGridControl.EmbeddedNavigator.ButtonClick += new NavigatorButtonClickEventHandler(EmbeddedNavigator_ButtonClick);
                            userControlContactsList1.gridViewContactList.KeyDown += new KeyEventHandler(gridViewContactList_KeyDown);
                            userControlContactsList1.iToolAddOrEditGroup.ItemClick += new ItemClickEventHandler(iToolAddEditGroups_ItemClick);
                            userControlContactsList1.jobComleted += new System.EventHandler(userControlContactsList1_jobComleted);
                            userControlContactsList1.RegisterNow += new System.ComponentModel.HandledEventHandler(userControlContactsList1_RegisterNow);

                            userControlContactsList1.iToolAddNewContact.ItemClick += new ItemClickEventHandler(iToolAddNewContact_ItemClick);
                            userControlContactsList1.iToolEditSelectedContact.ItemClick += new ItemClickEventHandler(iToolEditSelectedContact_ItemClick);
                            userControlContactsList1.iToolAddContactManager.ItemClick += new ItemClickEventHandler(iToolAddContactManager_ItemClick);
                            userControlContactsList1.iToolMessageQueueManager.ItemClick += new ItemClickEventHandler(iToolMessageQueueManager_ItemClick);

                        }
                        break;

                    case LISTTYPE.BLACKLISTEDLIST:
                        if (userControlContactsListBlack1 == null)
                        {
                            userControlContactsListBlack1 = new UserControlContactsList(listType);

                            userControlContactsListBlack1.Dock = System.Windows.Forms.DockStyle.Fill;
                            userControlContactsListBlack1.Location = new System.Drawing.Point(0, 0);
                            userControlContactsListBlack1.Name = "userControlContactsListBlack1";
                            userControlContactsListBlack1.Size = new System.Drawing.Size(439, 387);
                            userControlContactsListBlack1.TabIndex = 0;
                            this.xtraTabPageBlackList.Controls.Add(this.userControlContactsListBlack1);

                            // The blacklist hooks six handlers: field edit, double-click,
                            // navigator, key-down, group edit and message queue.
                            userControlContactsListBlack1.iToolFieldsEdit.ItemClick += new ItemClickEventHandler(iToolFieldNamesEdit_ItemClick);
                            userControlContactsListBlack1.gridViewContactList.DoubleClick += new EventHandler(gridViewContactList_DoubleClick);
                            userControlContactsListBlack1.contactsListGridControl.EmbeddedNavigator.ButtonClick += new NavigatorButtonClickEventHandler(EmbeddedNavigator_ButtonClick);
                            userControlContactsListBlack1.gridViewContactList.KeyDown += new KeyEventHandler(gridViewContactList_KeyDown);
                            userControlContactsListBlack1.iToolAddOrEditGroup.ItemClick += new ItemClickEventHandler(iToolAddEditGroups_ItemClick);

                            userControlContactsListBlack1.iToolMessageQueueManager.ItemClick += new ItemClickEventHandler(iToolMessageQueueManager_ItemClick);

                            // Column captions come from row 0 of the field-names table. Columns
                            // with an empty display name and the FieldId, LanguageId and
                            // FieldListName key columns keep their defaults.
                            foreach (DataColumn column in GlobalStaticVariable.dataSetContactListFieldsNames.ContactListFieldsNames.Columns)
                            {
                                // Each column has its own try, so a failing column, such as one
                                // with no row 0, shows a message and the loop moves on to the next
                                // column.
                                try
                                {
                                    string displayName = GlobalStaticVariable.dataSetContactListFieldsNames.ContactListFieldsNames.Rows[0][column].ToString();
                                    string myColumnName = column.ColumnName;
                                    if (string.IsNullOrEmpty(displayName) || myColumnName == "FieldId" || myColumnName == "LanguageId" || myColumnName == "FieldListName")
                                    {
                                        continue;
                                    }
                                    userControlContactsListBlack1.SetColumnName(myColumnName, displayName);
                                }
                                catch (Exception ex)
                                {
                                    UnmanageErrorMessage(ex);
                                }
                            }
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                UnmanageErrorMessage(ex);
            }
        }

        private void UnmanageErrorMessage(Exception exeption)
        {
            // Shows the BugUnmanaged resource text followed by the exception message, with the
            // product name as the caption.
            MessageBox.Show(this, (Normevex.Properties.Resources.BugUnmanaged + exeption.Message),
                                            System.Windows.Forms.Application.ProductName,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
        }

        private void iToolAddContactManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Always acts on the sending list, whichever list raised the click.
            userControlContactsList1.AddAndEditContactManager();
        }

        void userControlContactsList1_RegisterNow(object sender, System.ComponentModel.HandledEventArgs e)
        {
            // Passes the contact list's register request on to the activation menu handler.
            iHelpActivateApp_ItemClick(null, null);
        }

        /// <summary>
        /// Disposes the blacklist control unless it is already disposed, and clears the field so
        /// LoadContactListUSerControl builds a new one.
        /// </summary>
        private void ClearBlackListCOntrol()
        {
            if (userControlContactsListBlack1 != null)
            {
                if (!userControlContactsListBlack1.IsDisposed)
                {
                    userControlContactsListBlack1.Dispose();
                }
                userControlContactsListBlack1 = null;
            }
        }

        /// <summary>
        /// Delete and Insert on the grid act as shortcuts for delete and add. Delete requires the
        /// DeleteContacts permission and deletes from the list whose grid was pressed (the sending
        /// list or the blacklist), Insert the AddAndEditContact permission.
        /// </summary>
        void gridViewContactList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (SecurityLevelStaticVariable.DeleteContacts)
                {
                    // Deletes from the list whose grid raised the key event.
                    ContactsListOf(sender).DeleteSelectedContacts();
                }
                else
                {
                    AccesDeniedMSG();
                    return;
                }
            }
            else if (e.KeyCode == Keys.Insert)
            {
                if (SecurityLevelStaticVariable.AddAndEditContact)
                {
                    OpenCOntactEditBox(null, true);
                }
                else
                {
                    AccesDeniedMSG();
                }

            }
        }

        /// <summary>
        /// The list whose grid or navigator raised an event: the blacklist's, else the sending list.
        /// </summary>
        UserControlContactsList ContactsListOf(object sender)
        {
            // The && is evaluated before ?:, so the blacklist is returned only when it exists and
            // the sender is its grid view or navigator; otherwise the sending list is returned.
            return userControlContactsListBlack1 != null && (sender == userControlContactsListBlack1.gridViewContactList || sender == userControlContactsListBlack1.contactsListGridControl.EmbeddedNavigator) ? userControlContactsListBlack1 : userControlContactsList1;
        }

        /// <summary>
        /// Setting Handled stops the grid navigator's built-in append and remove. Rows are only
        /// added through the contact dialog, with the AddAndEditContact permission as for the
        /// Insert key, and removed through DeleteSelectedContacts of the list whose navigator was
        /// clicked.
        /// </summary>
        private void EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Append)
            {
                if (SecurityLevelStaticVariable.AddAndEditContact)
                {
                    OpenCOntactEditBox(null, true);
                }
                else
                {
                    AccesDeniedMSG();
                }
                e.Handled = true;
            }
            else if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Remove)
            {
                // Without DeleteContacts nothing is removed and, unlike the Delete key, no message
                // appears; the built-in removal is still stopped below.
                if (SecurityLevelStaticVariable.DeleteContacts)
                {
                    ContactsListOf(sender).DeleteSelectedContacts();
                }
                e.Handled = true;
            }
        }

        private void iToolFieldNamesEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditField(this);
        }

        /// <summary>
        /// Shows the field-name dialog. After OK it reloads field names and sets this form's
        /// DialogResult to OK. It returns this form's DialogResult, so any other dialog result
        /// returns the value that was already there.
        /// </summary>
        System.Windows.Forms.DialogResult EditField(IWin32Window owner)
        {
            System.Windows.Forms.Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            dlgFieldNameEdit fr = new dlgFieldNameEdit();
            if (fr.ShowDialog(owner) == System.Windows.Forms.DialogResult.OK)
            {
                LoadFieldsListNames();
                Cursor.Current = Cursors.Default;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            Cursor.Current = Cursors.Default;
            return this.DialogResult;
        }

        /// <summary>
        /// Fills the message table and loads row 0 into the editor. The HTML, the text version and
        /// the attachments each have their own try, so a missing row or column skips only that
        /// part. The connection is closed and the attachments tab text refreshed in every case.
        /// </summary>
        private void LoadMessageAndAttachments()
        {
            try
            {
                this.messageToSendTableAdapter.Connection.ConnectionString = global::Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                this.messageToSendTableAdapter.Connection.Open();
                this.messageToSendTableAdapter.Fill(dataSetMessageToSend.MessageToSend);
                try
                {
                    string htmlCode = dataSetMessageToSend.MessageToSend.Rows[0]["EmailMessageHTMLCode"].ToString();
                    userControlHTMLeditor1.loadTempsHtmlFile(htmlCode);
                }
                catch { }

                try
                {
                    string textVersion = dataSetMessageToSend.MessageToSend.Rows[0]["EmailMessageTextVersion"].ToString();
                    userControlHTMLeditor1.memoEditTextVersion.Text = textVersion;
                }
                catch { }

                try
                {
                    string messageIdstring = dataSetMessageToSend.MessageToSend.Rows[0]["MessageId"].ToString();
                    // An empty MessageId loads no attachments; a value that is not a valid GUID
                    // throws and is ignored here.
                    if (!string.IsNullOrEmpty(messageIdstring))
                    {
                        Guid messageId = new Guid(messageIdstring);
                        LoadAttachments(messageId);
                    }
                }
                catch { }
            }
            catch (System.Exception) { }
            finally
            {
                if (this.messageToSendTableAdapter.Connection != null)
                {
                    this.messageToSendTableAdapter.Connection.Close();
                }
                this.SetAttachmentsTabText();
            }
        }

        /// <summary>
        /// Fills the attachments table with the rows for one message. Errors are ignored, leaving
        /// the table as it was, and the connection is always closed.
        /// </summary>
        private void LoadAttachments(Guid messageId)
        {
            try
            {
                this.attachmentsTableAdapter.Connection.ConnectionString = global::Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                this.attachmentsTableAdapter.Connection.Open();
                attachmentsTableAdapter.FillByMessageId(dataSetAttachments.Attachments, messageId);
            }
            catch (System.Exception) { }
            finally
            {
                if (this.attachmentsTableAdapter.Connection != null)
                {
                    this.attachmentsTableAdapter.Connection.Close();
                }
            }

        }

        /// <summary>
        /// Copies the editor's HTML and text into row 0 before saving. Row 0 must already exist;
        /// otherwise nothing is saved. Any other failure is shown.
        /// </summary>
        private void SaveMessageToDB()
        {
            try
            {
                dataSetMessageToSend.MessageToSend.Rows[0]["EmailMessageHTMLCode"] = userControlHTMLeditor1.GetHtmlSourceFromEditor();
                dataSetMessageToSend.MessageToSend.Rows[0]["EmailMessageTextVersion"] = userControlHTMLeditor1.GetTextVersion();
                this.messageToSendTableAdapter.Connection.ConnectionString = global::Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                this.messageToSendTableAdapter.Connection.Open();
                // Validate and EndEdit commit pending edits from bound controls to the dataset, so
                // UpdateAll writes them.
                this.Validate();
                this.messageToSendBindingSource.EndEdit();
                this.tableAdapterManager.UpdateAll(dataSetMessageToSend);

            }
            catch (Exception ex)
            {
                // With no message row loaded (a login aborted at start closes the form before the
                // message is loaded) there is nothing to save, so nothing is shown.
                if (dataSetMessageToSend.MessageToSend.Rows.Count > 0)
                {
                    UnmanageErrorMessage(ex);
                }
            }
            finally
            {
                if (this.messageToSendTableAdapter.Connection != null)
                {
                    this.messageToSendTableAdapter.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Pending attachment edits are committed to the dataset before UpdateAll writes the
        /// changes. Errors are shown and the connection is always closed.
        /// </summary>
        private void SaveMessageAttachmentsToDB()
        {
            try
            {
                this.attachmentsTableAdapter.Connection.ConnectionString = global::Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                this.attachmentsTableAdapter.Connection.Open();
                this.Validate();
                this.attachmentsBindingSource.EndEdit();
                this.tableAdapterManagerAttachment.UpdateAll(dataSetAttachments);

            }
            catch (Exception ex)
            {
                UnmanageErrorMessage(ex);
            }
            finally
            {
                if (this.attachmentsTableAdapter.Connection != null)
                {
                    this.attachmentsTableAdapter.Connection.Close();
                }
            }
        }

        private void iSecurityLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            Login();
        }

        /// <summary>
        /// An Abort result closes the form at once; with any other result the user's security level
        /// is applied. Callers check IsDisposed after this to learn whether the form was closed.
        /// </summary>
        private void Login()
        {
            System.Windows.Forms.Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;

            using (dlgUserLogin login = new dlgUserLogin())
            {
                if (login.ShowDialog(this) == System.Windows.Forms.DialogResult.Abort)
                {
                    this.Close();
                    return;
                }
            }

            ApplySecurityLevel();
            Cursor.Current = Cursors.Default;
        }


    }
}

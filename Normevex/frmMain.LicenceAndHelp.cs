/*
 * Reads, decrypts and applies the product license, and handles the main form's Help menu, update
 * check, language switch and several small option and tool handlers. License text comes from a
 * file on disk, is decrypted in two stages by ReadLicenseFile, and GetLicense turns it into the
 * edition name, contact limit and menu state held in the static
 * LansaLorActivationLib.ACTIVATED_EDITION fields and the form title. RegisterNow and
 * UILanguageChange both call GetLicense afterwards so the title and edition state match the
 * license file. Opening web pages and attachment files both go through openWebSiteURL.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Resources;
using System.Xml;

namespace Normevex
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        #region "License Info"

        /// <summary>
        /// Returns the license XML, or an empty string when no license file exists or any step
        /// throws. The backup license path is tried before MyEncryptedFileName. The file is
        /// decrypted once with the key from settings; when returnEnscryptedString is true the
        /// result is passed through LicenseFileCrypto.Decrypt with ComputerID, which is the form
        /// GetLicense parses. The transfer handler passes false and hands on the first-stage text
        /// unchanged.
        /// </summary>
        string ReadLicenseFile(bool returnEnscryptedString)
        {
            try
            {
               
                string l = "";
                
                // The backup path wins whenever both files exist.
                if(File.Exists(FullFilePathBackUpLicense))
                {
                    l = FullFilePathBackUpLicense ;
                }
                else if (File.Exists(MyEncryptedFileName))
                {
                    l = MyEncryptedFileName;
                }
                else
                {
                    return "";
                }
                string xmlString;
                using (StreamReader sr = new StreamReader(l))
                {
                    xmlString = sr.ReadToEnd();
                    
                    string SecretKey = Normevex.Properties.Settings.Default.SecretPrivateDescryptionKey;
                    // The setting starts with a BitStrength element followed by the key proper; 14
                    // is the length of "</BitStrength>", so the substring ends just after the
                    // closing tag. For example "<BitStrength>2048</BitStrength>rest" gives the
                    // prefix up to the tag, BitStrength 2048 and SecretKey "rest".
                    string sBitStrength = SecretKey.Substring(0, SecretKey.IndexOf("</BitStrength>") + 14);
                    SecretKey = SecretKey.Replace(sBitStrength, "");
                    // If the tag is missing, IndexOf gives -1, so the first 13 characters are
                    // taken; Convert then throws unless they form a number, and the catch returns
                    // "".
                    int BitStrength = Convert.ToInt32(sBitStrength.Replace("<BitStrength>", "").Replace("</BitStrength>", ""));
                    LansaLorActivationLib.ReadProtectedLicense rpl = new LansaLorActivationLib.ReadProtectedLicense();
                    xmlString = rpl.DecryptString(xmlString, BitStrength, SecretKey);

                    sr.Close();
                }
               
                if (returnEnscryptedString)
                {
                    string lic = "";
                    lic = LansaLorActivationLib.LicenseFileCrypto.Decrypt(xmlString, ComputerID);
                    return lic;
                }
                else
                {
                    return xmlString;
                }
                
               
            }
            catch (Exception ex)
            {
                // Every failure, whether reading, parsing the key or decrypting, ends here, so
                // callers only see an empty string and treat it as "no license".
                return "";
            }
        }
        /// <summary>
        /// Shows the registration dialog and returns true only when it closes with OK. The title
        /// and edition ID are first taken from the dialog, then GetLicense rereads the saved
        /// license to set the contact limit and menu state, and it sets this.Text again from its
        /// own result.
        /// </summary>
        bool RegisterNow()
        {
            LansaLorActivationLib.dlgRegistration d = new LansaLorActivationLib.dlgRegistration(ComputerID, ProductVersionCode, CommonApplicationData, ApplicationDataFolder, FullFilePathBackUpLicense, OurProductName, MyEncryptedFileName, LansaLorActivationLib.RegistrationTypeENUM.Registration_From_WebSite, Normevex.Properties.Settings.Default.AppEditions, GlobalStaticVariable.appLanguage, LansaLorActivationLib.ENUMAppName.NewsLetterExpress);
            if (d.ShowDialog() == DialogResult.OK)
            {
                mOldFormTitle = d.RegisteredProductEditionName;
                this.Text = d.RegisteredProductEditionName;
                LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionID = d.RegisteredProductEditionID;

                GetLicense();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Sets the edition, contact limit, security menu state and form title from the decrypted
        /// license, falling back to trial values when no license can be read. The last line always
        /// copies mOldFormTitle into the title, so every branch must leave it set.
        /// </summary>
        void GetLicense()
        {
            
            string lic = ReadLicenseFile(true);
            if (!string.IsNullOrEmpty(lic))
            {
                XmlDocument l = new XmlDocument();
                l.InnerXml = lic;
                
                string editionVersion = "";
                string iEditionCode = "";
                
                    // The license root is read by position: the first child is the product version
                    // code, the second the edition code. Fewer than two children throws here, and
                    // GetLicense has no catch of its own.
                    editionVersion = l.DocumentElement.ChildNodes[0].InnerText;
                    iEditionCode = l.DocumentElement.ChildNodes[1].InnerText;
                    
                    // Enabled by default; only the two codes below that disable it, and the trial
                    // path, turn it off.
                    iMenuSecurity.Enabled = true;
                    
                    // A license for a different product version drops the app to trial and warns
                    // the user. totalContacts is not changed on this path.
                    if (editionVersion != ProductVersionCode)
                    {
                        mOldFormTitle = Normevex.Properties.Resources.ProductEditionTrial;
                        this.Text = mOldFormTitle;
                        LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionID = LansaLorActivationLib.ENUMAppEditions_LansaLor.ProductEditionTrial;
                        MessageBox.Show(this, Normevex.Properties.Resources.LicenseNotForProduct, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        
                    }
                    else
                    {
                        // Each known code sets the edition name, ID and contact limit. A code
                        // matching no case leaves all three static fields as they were, and the
                        // title then takes whatever edition name was already set.
                        switch (iEditionCode)
                        {
                            case "BULK-SE1000":
                                LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionName = Normevex.Properties.Resources.ProductEditionStarter;
                                LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionID = LansaLorActivationLib.ENUMAppEditions_LansaLor.ProductEditionStarter;
                                LansaLorActivationLib.ACTIVATED_EDITION.totalContacts = 500;
                                iMenuSecurity.Enabled = false;
                                break;
                            case "BULK-PE1000":
                                LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionName = Normevex.Properties.Resources.ProductEditionPersonal;
                                LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionID = LansaLorActivationLib.ENUMAppEditions_LansaLor.ProductEditionPersonal;
                                LansaLorActivationLib.ACTIVATED_EDITION.totalContacts = 1000;
                                iMenuSecurity.Enabled = false;
                                break;
                            case "BULK-SO1000":
                                LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionName = Normevex.Properties.Resources.ProductEditionSolo;
                                LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionID = LansaLorActivationLib.ENUMAppEditions_LansaLor.ProductEditionSolo;
                                LansaLorActivationLib.ACTIVATED_EDITION.totalContacts = 3000;
                                break;
                            case "BULK-ST1000":
                                LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionName = Normevex.Properties.Resources.ProductEditionStandard;
                                LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionID = LansaLorActivationLib.ENUMAppEditions_LansaLor.ProductEditionStandard;
                                LansaLorActivationLib.ACTIVATED_EDITION.totalContacts = 5000;
                                break;
                            case "BULK-PR1000":
                                LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionName = Normevex.Properties.Resources.ProductEditionProfessional;
                                LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionID = LansaLorActivationLib.ENUMAppEditions_LansaLor.ProductEditionProfessional;
                                LansaLorActivationLib.ACTIVATED_EDITION.totalContacts = 10000;
                                break;
                            case "BULK-SB1000":
                                LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionName = Normevex.Properties.Resources.ProductEditionSmallBusiness;
                                LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionID = LansaLorActivationLib.ENUMAppEditions_LansaLor.ProductEditionSmallBusiness;
                                LansaLorActivationLib.ACTIVATED_EDITION.totalContacts = 999999999;
                                break;
                            case "BULK-EE1000":
                                LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionName = Normevex.Properties.Resources.ProductEditionEnterprise;
                                LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionID = LansaLorActivationLib.ENUMAppEditions_LansaLor.ProductEditionEnterprise;
                                LansaLorActivationLib.ACTIVATED_EDITION.totalContacts = 999999999;
                                break;
                       
                        }



                        // Title follows the edition name set by the switch, or the earlier name
                        // when no case matched.
                        mOldFormTitle = LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionName;
                    
                    }
                


                
            }
            else
            {

            // Trial limit when there is no readable license.
            LansaLorActivationLib.ACTIVATED_EDITION.totalContacts = 100;
            mOldFormTitle = Normevex.Properties.Resources.ProductEditionTrial;
                    
            iMenuSecurity.Enabled = false;
            LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionID = LansaLorActivationLib.ENUMAppEditions_LansaLor.ProductEditionTrial;
            LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionName = Normevex.Properties.Resources.ProductEditionTrial;
            }
                this.Text = mOldFormTitle;
        }
        #endregion

        #region "Menu Help"
        /// <summary>
        /// Asks for confirmation, with No as the default button, then passes the first-stage
        /// decrypted license text to the transfer dialog. On success the form title and edition
        /// drop to trial; on failure the dialog's ErrorMessage is shown. An unreadable license
        /// shows InvalidLicense and does not open the dialog.
        /// </summary>
        private void iHelpTransferLicense_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult d = MessageBox.Show(this, Normevex.Properties.Resources.LicenseTransferConfirm, Normevex.Properties.Resources.LicenseTransferConfirmTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (d == DialogResult.Yes)
            {
                string lic = "";
                lic = ReadLicenseFile(false);
                if (lic != "")
                {
                    LansaLorActivationLib.dlgTransferingLicense f1 = new LansaLorActivationLib.dlgTransferingLicense(ComputerID, FullFilePathBackUpLicense, MyEncryptedFileName, lic);
                    if (f1.ShowDialog() == DialogResult.OK)
                    {
                        MessageBox.Show(this, Normevex.Properties.Resources.LicenseTransferedWithSuccess, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Text = Normevex.Properties.Resources.ProductEditionTrial;
                        LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionID = LansaLorActivationLib.ENUMAppEditions_LansaLor.ProductEditionTrial;
                        LansaLorActivationLib.ACTIVATED_EDITION.registeredProductEditionName = Normevex.Properties.Resources.ProductEditionTrial;
                    }
                    else
                    {
                        MessageBox.Show(this, f1.ErrorMessage, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    
                }
                else
                {
                    MessageBox.Show(this, Normevex.Properties.Resources.InvalidLicense, Normevex.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
               
        }

        private void iHelpAppWebSite_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            openWebSiteURL(Normevex.Properties.Resources.AppWebSite); 
        }

        /// <summary>
        /// Starts a process with the given string as its file name; used for web pages and for
        /// attachment files. Any error from starting it is swallowed, and the finally block puts
        /// the cursor back in every case.
        /// </summary>
        void openWebSiteURL(string url)
        {
            try
            {
                // Pumps pending messages so the form repaints before the wait cursor is shown.
                Application.DoEvents();
                this.Cursor = Cursors.WaitCursor;
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = url;
                proc.Start();
            }
            catch
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the remote update configuration, then the local version file from the startup
        /// folder, and compares the two with System.Version. For example 1.2.10 is newer than 1.2.9
        /// because each part is compared as a number, not as text. If either config fails to load,
        /// nothing is shown. When the remote version is newer the user may open the download link;
        /// otherwise the "no update" message appears only when showNoUpdateMessage is true.
        /// </summary>
        private void checkForUpdate(bool showNoUpdateMessage)
        {
            AutoUpdateConfig c = new AutoUpdateConfig();
            if (c.LoadConfig(Normevex.Properties.Settings.Default.AppUpdateXMLURL, null, null, null, false))
            {
                string version = c.AvailableVersion;
                string localVersionFile = Application.StartupPath + "\\" + Normevex.Properties.Settings.Default.AppCurrentVersion;

                if (c.LoadLocalConfig(localVersionFile))
                {
                    string appversion = c.AppCurrentVersion;

                    // new Version throws on text that is not a dotted number, and this method does
                    // not catch it.
                    Version CurrentVersion = new Version(appversion);
                    Version LatestVersion = new Version(version);

                    if (CurrentVersion < LatestVersion)
                    {
                        DialogResult d = MessageBox.Show(this, Normevex.Properties.Resources.NewUpdate, Normevex.Properties.Resources.NewUpdateTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (d == DialogResult.Yes) 
                        {
                            openWebSiteURL(c.ManualDownloader);
                        }

                    }
                    else
                    {
                        if (showNoUpdateMessage)
                        {
                            MessageBox.Show(this, Normevex.Properties.Resources.NoUpdateAvailable, Normevex.Properties.Resources.MWSServerNotAvailableTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                }

            }
      
        }

        private void iHelpCheckForUpdates_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A manual check, so the user is also told when no update is available.
            checkForUpdate(true);
        }

        private void iHelpFeaturesRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            openWebSiteURL(Normevex.Properties.Resources.WebSiteSupport); 
        }

        private void iHelpBuyNow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            openWebSiteURL(Normevex.Properties.Resources.BuyNow);
        }

        private void iHelpAboutUs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (AboutBox be = new AboutBox())
            {
                be.ShowDialog(this);
            }
        }

        private void iHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            openWebSiteURL(Normevex.Properties.Resources.GetStarted);
        }

        #endregion

        /// <summary>
        /// Reloads the default layout only when the dialog closes with OK.
        /// </summary>
        private void iToolSetDefaultLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (dlgHtmlEmailDefaultLayout f = new dlgHtmlEmailDefaultLayout())
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    LoadDefaultEmailLayout();
                }
            }
        }


        /// <summary>
        /// Copies column 1 of the first row of the default email layout table into
        /// HtmlEditor.AllForms.NewEmailHTMLLayout, then clears the table and drops the static
        /// dataset. If the table is empty or loading fails, the exception is swallowed and the
        /// previous layout stays in place.
        /// </summary>
        void LoadDefaultEmailLayout()
        {
            try
            {
                GlobalStaticVariable.LoadDefaulEmailTemplateInfo();
                HtmlEditor.AllForms.NewEmailHTMLLayout = GlobalStaticVariable.dataSetDefaultEmailLayout.DefaultEmailLayout.Rows[0][1].ToString(); ;
                GlobalStaticVariable.dataSetDefaultEmailLayout.DefaultEmailLayout.Clear();
                GlobalStaticVariable.dataSetDefaultEmailLayout = null;
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Deletes the temporary folder and everything in it, ignoring failures such as locked
        /// files. SaveMessageToDB runs afterwards whether or not the delete succeeded.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ( System.IO.Directory.Exists(myApplicationTempsFolder))
            {
                try
                {
                    System.IO.Directory.Delete(myApplicationTempsFolder, true);
                }
                catch
                {
                }
            }
            SaveMessageToDB();
        }

        private void barLargeButtonItem20_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void listBoxControlAttachments_DoubleClick(object sender, EventArgs e)
        {
            // Convert.ToString turns a null selection into an empty string, so File.Exists is
            // false and nothing opens.
            string s = Convert.ToString(listBoxControlAttachments.SelectedValue);
            if (File.Exists(s))
            {
                openWebSiteURL(listBoxControlAttachments.SelectedValue.ToString()); 
            }
           
        }

        /// <summary>
        /// Resets the message options to their defaults by index. Unchecking the two check boxes
        /// raises the CheckedChanged handlers below when their state changes, which disables the
        /// matching text boxes.
        /// </summary>
        private void linkLabelDefaultSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            sentivityComboBoxEdit.SelectedIndex = 0;
            priorityComboBoxEdit.SelectedIndex = 3;
            organizationTextEdit.Text = "";
            confirmReadTextEdit.Text = "";
            confirmReceiptTextEdit.Text = "";
            cbFormat.SelectedIndex = 0;
            checkEditReadReceipt.Checked = false;
            checkEditReadOnServer.Checked = false;
           
        }

        private void checkEditReadOnServer_CheckedChanged(object sender, EventArgs e)
        {
            confirmReadTextEdit.Enabled = checkEditReadOnServer.Checked;
        }

        private void checkEditReadReceipt_CheckedChanged(object sender, EventArgs e)
        {
            confirmReceiptTextEdit.Enabled = checkEditReadReceipt.Checked;
        }

        private void iLanguageFrench_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            iLanguageFrench.Checked = true;
            iLanguageEnglish.Checked = false;
            GlobalStaticVariable.appLanguage = LansaLorActivationLib.ENUMLanguageList.French;
            UILanguageChange("fr", true);
        }

        private void iLanguageEnglish_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            iLanguageFrench.Checked = false;
            iLanguageEnglish.Checked = true;
            GlobalStaticVariable.appLanguage = LansaLorActivationLib.ENUMLanguageList.English;
            
            UILanguageChange("en", true);
        }

        /// <summary>
        /// Switches the thread UI culture and reapplies localized resources to the form, bar items,
        /// tab pages and the direct children of two panels. Nested controls are not walked, so each
        /// user control relocalizes itself. The chosen language is then saved to a file, the field
        /// list names are reloaded, and GetLicense restores the edition title, which applying the
        /// form's own resources can overwrite.
        /// </summary>
        void UILanguageChange(string UILanguage, bool showSuccessMSG)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(UILanguage);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            resources.ApplyResources(this, "$this");

            for (int i = 0; i < this.barManager1.Items.Count; i++)
                resources.ApplyResources(this.barManager1.Items[i], this.barManager1.Items[i].Name);

            for (int i = 0; i < this.xtraTabControlMain.TabPages.Count; i++)
                resources.ApplyResources(this.xtraTabControlMain.TabPages[i], this.xtraTabControlMain.TabPages[i].Name);


            for (int i = 0; i < this.xtraTabControlMessageSettings.TabPages.Count; i++)
                resources.ApplyResources(this.xtraTabControlMessageSettings.TabPages[i], this.xtraTabControlMessageSettings.TabPages[i].Name);

            for (int i = 0; i < this.panelControl1.Controls.Count; i++)
            {
                resources.ApplyResources(this.panelControl1.Controls[i], this.panelControl1.Controls[i].Name);
            }

            for (int i = 0; i < this.panelControl3.Controls.Count; i++)
            {
                resources.ApplyResources(this.panelControl3.Controls[i], this.panelControl3.Controls[i].Name);
            }


            if (userControlContactsList1 != null)
            {
                userControlContactsList1.UILanguageChange(UILanguage);
            }

            if (userControlContactsListBlack1 != null)
            {
                userControlContactsListBlack1.UILanguageChange(UILanguage);
            }
            if (userControlSendingSettings1 != null)
            {
                userControlSendingSettings1.UILanguageChange(UILanguage);
            }
            if (userControlSubscriptionSettings1 != null)
            {
                userControlSubscriptionSettings1.UILanguageChange(UILanguage);
            }
            if (userControlHTMLeditor1 != null)
            {
                // Culture is set again just before the HTML editor is updated.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(UILanguage);
                userControlHTMLeditor1.UILanguageChange(UILanguage);
            }
            


            // The settings value is joined directly to the folder path, so it has to supply any
            // path separator.
            string appLanguageFile = System.Windows.Forms.Application.UserAppDataPath + Normevex.Properties.Settings.Default.UILanguageSettings;
            if (File.Exists(appLanguageFile))
            {
                // Deleting first means the append-mode writer below creates a new file, leaving
                // only the one line.
                File.Delete(appLanguageFile);
            }

            using (System.IO.StreamWriter fileAppLanguageFile = new System.IO.StreamWriter(appLanguageFile, true))
            {
                fileAppLanguageFile.WriteLine(String.Format("<VersionConfig><UILanguage>{0}</UILanguage></VersionConfig>", UILanguage));
            }

            LoadFieldsListNames();
            GetLicense();
            if (showSuccessMSG)
            {
                MessageBox.Show(this, Normevex.Properties.Resources.Success, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // closeTheApp is set elsewhere; when it is true, the form closes as soon as it loads.
            if (closeTheApp)
            {
                this.Close();
            }
        }

        private void checkEditSendBounceBack_CheckedChanged(object sender, EventArgs e)
        {
            txtSendBounceBackTo.Enabled = checkEditSendBounceBack.Checked;
        }

        private void itoolFileSplitter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            // The wait cursor stays while the modal splitter dialog is open and is reset after it
            // closes.
            Cursor.Current = Cursors.WaitCursor;
            using (dlgFileSplitter f = new dlgFileSplitter())
            {
                f.ShowDialog(this);

            }
            Cursor.Current = Cursors.Default;
        }

        private void cbReplyEmail_EditValueChanged(object sender, EventArgs e)
        {
                // The selected row's fourth column is read as a flag; when true, the second column
                // becomes the From name. A DBNull or non-bool flag throws on the cast, and the
                // catch leaves the name unchanged.
                object r = cbReplyEmail.GetSelectedDataRow();
                if (r != null)
                {
                    try
                    {
                        System.Data.DataRowView row = r as System.Data.DataRowView;
                        if ((bool)row.Row.ItemArray[3])
                        {
                            txtFromName.Text = row.Row.ItemArray[1].ToString();
                        }
                    }
                    catch
                    {
                    }


                }
        }

    }
}

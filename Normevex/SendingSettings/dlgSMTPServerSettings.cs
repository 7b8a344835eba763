/*
 * Lets the user keep a list of outgoing mail server profiles, edit the current one on tabs and
 * save the list to the local database. Rows are loaded by LoadSMTPServer when the form is shown,
 * and every password is decrypted in place so the bound editors show plain text. ApplyChanges
 * encrypts those columns just before the table adapter manager writes the data set, then decrypts
 * them again. The tabs are enabled only while the grid has rows, and that state is recomputed
 * after each add, delete, row update and save. Test builds a one-off connection from the editors'
 * current values, not from the stored row.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Normevex.Datasets;
using LansaLorActivationLib;

using Normevex.Datasets.DataSetSMTPServerSettingTableAdapters;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Diagnostics;
using MailBee.SmtpMail;
using DevExpress.XtraGrid.Views.Grid;

namespace Normevex.SendingSettings
{
    public partial class dlgSMTPServerSettings : DevExpress.XtraEditors.XtraForm
    {
        


        public dlgSMTPServerSettings()
        {
            InitializeComponent();
            // The id editor is bound to SMTPServerId, so assigning it a new Guid writes the key
            // into the current row; sending it to the back of the z-order places it behind the tab
            // control and grid that share the form.
            sMTPServerIdTextEdit.SendToBack();            
        }


        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Loading happens on first show rather than in the constructor, so the load error box
            // has a visible owner.
            LoadSMTPServer();            
        
            // With no rows the bound editors have nothing to write to, so the whole tab control
            // stays disabled until a row exists.
            xtraTabControl1.Enabled = gridView1.RowCount > 0;

            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                // Every grid column is read-only; the grid only picks the row, and all editing
                // goes through the bound editors on the tabs.
                gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
            
        }

        
            public void LoadSMTPServer()
            {
                try
                {
                    
                    // The connection string is taken from application settings on every load, so a
                    // changed setting applies the next time the form is shown.
                    sMTPServersSettingTableAdapter.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                    sMTPServersSettingTableAdapter.Connection.Open();  

                   
                    // The adapter has ClearBeforeFill set, so a repeated load replaces the rows
                    // instead of adding duplicates.
                    sMTPServersSettingTableAdapter.Fill(this.dataSetSMTPServerSetting.SMTPServersSetting);

                    // Stored values are encrypted. Each row's proxy and server password is
                    // replaced with its decrypted text, using the LoginPass setting as the key,
                    // which ApplyChanges also uses when it encrypts.
                    for (int i = 0; i < gridView1.RowCount; i++)
                    {
                        string proxypassraw = gridView1.GetRowCellDisplayText(i, colProxyPassword);
                        gridView1.SetRowCellValue(i, colProxyPassword, StringAndFileCrypto.Decrypt(proxypassraw, Normevex.Properties.Settings.Default.LoginPass));

                        string serverpassraw = gridView1.GetRowCellDisplayText(i, colServerPassword);
                        gridView1.SetRowCellValue(i, colServerPassword, StringAndFileCrypto.Decrypt(serverpassraw, Normevex.Properties.Settings.Default.LoginPass));
                    }

                    // The password editor shows the current row's value through its own binding,
                    // so it already holds the decrypted text and is not decrypted a second time.
                    this.serverPasswordTextEdit.Text = gridView1.GetFocusedRowCellDisplayText(colServerPassword);


                }
                catch (Exception ex)
                {
                    // Any failure while opening or filling is shown to the user, and the form
                    // stays open with whatever rows were loaded.
                    MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (sMTPServersSettingTableAdapter.Connection != null)
                    {
                        sMTPServersSettingTableAdapter.Connection.Close();
                    }
                }

                

                
            }//LoadSMTPServer

            private void sMTPServersSettingBindingNavigatorSaveItem_Click(object sender, EventArgs e)
            {
                // Saved as Apply saves, so the passwords are encrypted before they are written.
                this.ApplyChanges();
            }

        #region BUTTON EVENTEN

            private void btnAdd_Click(object sender, EventArgs e)
            {

                try
                {
                    // AddNew appends the row at the end of the list, so moving Position to Count -
                    // 1 makes it the current row that all bound editors now write to.
                    sMTPServersSettingBindingSource.AddNew();                    
                    sMTPServersSettingBindingSource.Position = sMTPServersSettingBindingSource.Count - 1;
                    sMTPServerIdTextEdit.EditValue = Guid.NewGuid();
                   // This preset fills the connection limits and pause through
                   // cbPredefinedSettings_SelectedIndexChanged, but only when the index actually
                   // changes.
                   cbPredefinedSettings.SelectedIndex = 0;                   
                   xtraTabControl1.Enabled = gridView1.RowCount > 0;
                   serverIsActiveCheckEdit.Checked = true;
                   useSSLCheckEdit.Checked = false;
                   requiredAuthenticationCheckEdit.Checked = false;
                   // The SSL mode index is stored even though useSSL is cleared, so the row keeps
                   // a mode value for when SSL is switched on later.
                   sSLModeComboBoxEdit.SelectedIndex = 1;
                   portSpinEdit.Value = 25;
                   
                    

                }
                catch (Exception)
                {
                    
                }
                
            }

            private void btnDelete_Click(object sender, EventArgs e)
            {

                lock (gridView1)
                {
                    try
                    {
                        gridView1.CloseEditor();
                        gridView1.UpdateCurrentRow();

                        // Multi-select is on, so several highlighted rows go at once. With none
                        // selected, the last row is removed: for 3 rows, DeleteRow(2).
                        if (gridView1.SelectedRowsCount > 0)
                        {
                            gridView1.DeleteSelectedRows();
                        }
                        else
                        {
                            gridView1.DeleteRow(gridView1.RowCount - 1);
                        }

                    }
                    catch
                    {
                    }
                }

                // Deleting the last remaining row disables the tabs again.
                xtraTabControl1.Enabled = gridView1.RowCount > 0;
            }
                
                    

            private void Test_Click(object sender, EventArgs e)
            {
                SmtpServer server = new SmtpServer();
                // The test uses the editor values as they are now, unsaved edits included, and
                // sends no mail: it only connects and then disconnects.
                server.Name = sMTPServerAddressTextEdit.Text;
                server.Port = (int)portSpinEdit.Value;
                if (requiredAuthenticationCheckEdit.Checked)
                {
                    server.AccountName = userNameTextEdit.Text;
                    server.Password = serverPasswordTextEdit.Text;
                }
                if (useSSLCheckEdit.Checked)
                {
                    // The combo index is cast directly to SslStartupMode, so the order of the
                    // combo items has to match that enum's order.
                    server.SslMode = (SslStartupMode)sSLModeComboBoxEdit.SelectedIndex;
                }
                Smtp smtp = new Smtp();
                smtp.SmtpServers.Add(server);
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    smtp.Connect();
                    smtp.Disconnect();
                    // Any exception from Connect or Disconnect, such as an unreachable host or
                    // rejected credentials, goes to the warning box.
                    MessageBox.Show(this, Normevex.Properties.Resources.Success, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, Normevex.Properties.Resources.ConnectionError + "\n" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }

            private void btnApply_Click(object sender, EventArgs e)
            {
                this.gridView1.CloseEditor();
                this.gridView1.UpdateCurrentRow();

                // Only the current row is checked before saving; other rows are written without
                // this check.
                if (CanSave()) this.ApplyChanges();

                
            }

            private void btnOk_Click(object sender, EventArgs e)
            {
                // The open cell edit is committed before the save. The dialog closes with OK only
                // once the current row passes Apply's check (when a row is left) and the save succeeds.
                this.gridView1.CloseEditor();
                this.gridView1.UpdateCurrentRow();

                // With no rows left, CanSave is skipped, so deleting every server and pressing OK
                // still saves the now empty list.
                if ((gridView1.RowCount > 0 && !CanSave()) || !this.ApplyChanges()) return;

                this.DialogResult = DialogResult.OK;
                this.Close();               
                
            }

            private void btnCancel_Click(object sender, EventArgs e)
            {
                
            }

        #endregion //BUTTON EVENTEN

        private bool CanSave()
        {
            // The editor shows the focused row, so this rejects a save only when that row's server
            // address is empty.
            if (String.IsNullOrEmpty(this.sMTPServerAddressTextEdit.Text))
            {
                MessageBox.Show(this, Normevex.Properties.Resources.SMTPServerAddressRequired, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }


            return true;
        }


            private bool ApplyChanges()
            {
                try
                {
                    gridView1.CloseEditor();
                    gridView1.UpdateCurrentRow();

                    // Validate pushes the focused editor's pending value into its binding before
                    // the passwords are read from the grid.
                    this.Validate();

                    // The grid's display text is the plain password held in memory. It is
                    // encrypted in place so UpdateAll writes ciphertext to the database.
                    for (int i = 0; i < gridView1.RowCount; i++)
                    {
                        string proxypassraw = gridView1.GetRowCellDisplayText(i, colProxyPassword);
                        proxypassraw = StringAndFileCrypto.Encrypt(proxypassraw, Normevex.Properties.Settings.Default.LoginPass);
                        gridView1.SetRowCellValue(i, colProxyPassword, proxypassraw);

                        string serverpassraw = gridView1.GetRowCellDisplayText(i, colServerPassword);
                        serverpassraw = StringAndFileCrypto.Encrypt(serverpassraw, Normevex.Properties.Settings.Default.LoginPass);
                        gridView1.SetRowCellValue(i, colServerPassword, serverpassraw);
                    }

                    try
                    {
                        // EndEdit commits the current row to the data table. Without it, the last
                        // edit would not be marked as changed and UpdateAll would skip it.
                        this.sMTPServersSettingBindingSource.EndEdit();

                        tableAdapterManager.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                        tableAdapterManager.Connection.Open();                    
                        // The manager is set to InsertUpdateDelete, so new rows are written before
                        // changed ones, and deletions come last.
                        this.tableAdapterManager.UpdateAll(this.dataSetSMTPServerSetting);
                    }
                    finally
                    {
                        // After the save, also a failed one, each row is decrypted again so the
                        // editors keep showing plain text and the next save does not encrypt twice.
                        for (int i = 0; i < gridView1.RowCount; i++)
                        {
                        
                            string proxypassraw = gridView1.GetRowCellDisplayText(i, colProxyPassword);
                            gridView1.SetRowCellValue(i, colProxyPassword, StringAndFileCrypto.Decrypt(proxypassraw, Normevex.Properties.Settings.Default.LoginPass));


                            string serverpassraw = gridView1.GetRowCellDisplayText(i, colServerPassword);
                            gridView1.SetRowCellValue(i, colServerPassword, StringAndFileCrypto.Decrypt(serverpassraw, Normevex.Properties.Settings.Default.LoginPass));
                        }
                    }


                    // True tells btnOk_Click it may close the dialog; every failure path shows its
                    // message and ends in the false below.
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (tableAdapterManager.Connection != null)
                    {
                        tableAdapterManager.Connection.Close();
                    }


                    // Recomputed here because a save can follow a delete that left the list empty.
                    xtraTabControl1.Enabled = gridView1.RowCount > 0;
                }

                return false;
            }
                
            

            private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
            {
                // This gives a row added through the grid, for example with the Insert key, the
                // same kind of Guid key that btnAdd_Click assigns.
                sMTPServerIdTextEdit.EditValue = Guid.NewGuid();
                this.xtraTabControl1.Enabled = true;               
                this.serverIsActiveCheckEdit.Checked = true;
                this.useSSLCheckEdit.Checked = false;                
                this.activeTimeOutCheckEdit.Checked = false;
                // The 30 goes into the timeout editor even though its check box is cleared. The
                // editor is then disabled, but the row still holds the value.
                this.timeOutSpinEdit.EditValue = 30;
                this.checkEditCustomHelloDomain.Checked = false;
                
                cbPredefinedSettings.SelectedIndex = 0;
                // The handler is called directly because setting an index the combo already has
                // raises no change event, and the preset values would be left unset.
                cbPredefinedSettings_SelectedIndexChanged(null, null);
            }

            
            private void requiredAuthenticationCheckEdit_CheckedChanged(object sender, EventArgs e)
            {
                // panelControl4 holds the mode, user name and password editors, so they can be
                // edited only while authentication is required.
                this.panelControl4.Enabled = this.requiredAuthenticationCheckEdit.Checked;
            }

            private void specifySenderInformationForThisServerCheckEdit_CheckedChanged(object sender, EventArgs e)
            {
                this.groupBoxSenderInfo.Enabled = this.specifySenderInformationForThisServerCheckEdit.Checked;
            }

            private void useSSLCheckEdit_Click(object sender, EventArgs e)
            {
                // When Checked reads true here, the port becomes 25, label1 takes its
                // AccessibleDescription text and the auth mode index 0. Otherwise the port is 465,
                // label1 takes AccessibleName and the mode index is 1.
                if (this.useSSLCheckEdit.Checked)
                {
                    portSpinEdit.EditValue = 25;
                    label1.Text = label1.AccessibleDescription;
                    authenticationModeComboBoxEdit.SelectedIndex = 0;
                }
                else
                {
                    portSpinEdit.EditValue = 465;
                    label1.Text = label1.AccessibleName;
                    authenticationModeComboBoxEdit.SelectedIndex = 1;
                }
            }

            private void activeTimeOutCheckEdit_CheckedChanged(object sender, EventArgs e)
            {
                timeOutSpinEdit.Enabled = activeTimeOutCheckEdit.Checked;
            }

            private void sMTPServersSettingGridControl_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
            {
                var type = e.Button.ButtonType;
            }

            private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
            {
                xtraTabControl1.Enabled = gridView1.RowCount > 0;
            }

            private void gridView1_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    // Delete removes the highlighted rows at once; the tab state is refreshed only
                    // later, through RowUpdated or another button.
                    gridView1.DeleteSelectedRows();
                }
                else if (e.KeyCode == Keys.Insert)
                {
                    // Insert starts a grid new-row, which raises gridView1_InitNewRow to fill the
                    // defaults.
                    gridView1.AddNewRow();
                }
            }

            private void checkEditCustomHelloDomain_CheckedChanged(object sender, EventArgs e)
            {
                memoEditHeloDomain.Enabled = checkEditCustomHelloDomain.Checked;
            }

            private void checkEditActivePriority_CheckedChanged(object sender, EventArgs e)
            {
                // The priority check box has no data binding, so only the spin editor's enabled
                // state changes; the stored Priority value is left alone.
                spinEditPriority.Enabled = checkEditActivePriority.Checked;
            }

            private void cbPredefinedSettings_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Each preset writes three values: maximum simultaneous connections, mails per
                // session and pause between sessions. Index 0 gives 10, 1 and 5; index 2 gives 5,
                // 1 and 10; index 3 gives 1, 1 and 2.
                switch (cbPredefinedSettings.SelectedIndex)
                {
                    case 0:

                        maxSimulConnectionSpinEdit.EditValue = 10;
                        maxEmailPerSessionSpinEdit.EditValue = 1;
                        pauseBetweenSessionSpinEdit.EditValue = 5;
                        break;

                    case 1:
                        // This preset stores -1 for both limits and 0 for the pause.
                        maxSimulConnectionSpinEdit.EditValue = -1;
                        maxEmailPerSessionSpinEdit.EditValue = -1;
                       pauseBetweenSessionSpinEdit.EditValue = 0;
                        break;

                    case 2:
                        maxSimulConnectionSpinEdit.EditValue = 5;
                        maxEmailPerSessionSpinEdit.EditValue = 1;
                        pauseBetweenSessionSpinEdit.EditValue = 10;
                        break;

                    case 3:
                        maxSimulConnectionSpinEdit.EditValue = 1;
                        maxEmailPerSessionSpinEdit.EditValue = 1;
                        pauseBetweenSessionSpinEdit.EditValue = 2;
                        break;

                    // With no item selected the index is -1, and the editors keep their current
                    // values.
                    default:
                        break;
                }
            }

            private void serverPasswordTextEdit_EditValueChanged(object sender, EventArgs e)
            {
                // The grid cell is the copy that ApplyChanges encrypts and saves, so every
                // keystroke is copied there to keep it in step with the editor.
                this.gridView1.SetFocusedRowCellValue(colServerPassword, this.serverPasswordTextEdit.Text);
            }

            private void useSSLCheckEdit_CheckedChanged(object sender, EventArgs e)
            {
                // Test_Click reads the SSL mode only while this box is checked, and the combo
                // follows that rule.
                this.sSLModeComboBoxEdit.Enabled = this.useSSLCheckEdit.Checked;
            }

            private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {

                this.openWebSiteURL(Normevex.Properties.Resources.WebSiteSupport);
            }
            private void openWebSiteURL(string url)
            {
                try
                {
                    // DoEvents lets pending messages run before the wait cursor is set and the
                    // slower process start begins.
                    Application.DoEvents();
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // Process.Start hands the URL to the shell, which opens it in the default
                    // handler for that address.
                    System.Diagnostics.Process.Start(url);
                }
                catch
                { }
                finally
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }

    }
}

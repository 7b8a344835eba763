/*
 * A dialog for choosing one of four default e-mail layouts and, for the last choice, supplying
 * custom HTML. The choice and the HTML are stored in one data set table that is bound to the radio
 * group and the memo editor. The table is filled from the bulk e-mail database once the form is
 * shown. Changing the radio choice switches the editor on or off and drops a preset HTML skeleton
 * into it, and two buttons load HTML from a template list or a file. OK writes the bound values
 * back through the table adapter manager and closes only when that succeeds.
 */
using System;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;

namespace Normevex
{
    public partial class dlgHtmlEmailDefaultLayout : DevExpress.XtraEditors.XtraForm
    {
        public dlgHtmlEmailDefaultLayout()
        {
            InitializeComponent();
            // The four radio items take indices 0 to 3, so only the last one (index 3) unlocks the
            // editor and both load buttons; the change handler repeats the same test.
            memoEdit1.Enabled = radioGroup1.SelectedIndex>2;
            btnBrowse.Enabled = radioGroup1.SelectedIndex > 2;
            btnChooseTemplate.Enabled = radioGroup1.SelectedIndex > 2;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                // Each load takes the connection string from application settings, replacing
                // whatever the generated adapter holds.
                this.defaultEmailLayoutTableAdapter.Connection.ConnectionString=Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                this.defaultEmailLayoutTableAdapter.Connection.Close();
                // Fill clears the table first (ClearBeforeFill), and the bindings then push the
                // stored layout index and HTML into the radio group and the memo.
                this.defaultEmailLayoutTableAdapter.Fill(this.dataSetDefaultEmailLayout.DefaultEmailLayout);
                
            }
            catch (Exception ex)
            {
                // On a load error the message is shown and the dialog stays open with an empty
                // table.
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (this.defaultEmailLayoutTableAdapter != null && this.defaultEmailLayoutTableAdapter.Connection != null)
                {
                    this.defaultEmailLayoutTableAdapter.Connection.Close();
                }
            }
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            memoEdit1.Enabled = radioGroup1.SelectedIndex > 2;
            btnBrowse.Enabled = radioGroup1.SelectedIndex > 2;
            btnChooseTemplate.Enabled = radioGroup1.SelectedIndex > 2;
            // The index is cast straight to ENUMSelectedLayoutType, so the order of the radio
            // items must match the order of the enum. Preset cases overwrite the memo text, which
            // flows into the bound HTML column. The custom case keeps whatever text is already
            // there.
            switch ((ENUMSelectedLayoutType)radioGroup1.SelectedIndex)
            { 
                case ENUMSelectedLayoutType.DefaultLayout:
                   memoEdit1.Text="<HTML><HEAD></Head><META content=\"text/html; charset=utf-8\" http-equiv=Content-Type><title>New Email</title><Body><BODY bgColor=#e0e0e0><TABLE style=\"WIDTH: 630px; HEIGHT: 335px\" border=1 cellSpacing=0 borderColor=#d0d0d0 cellPadding=10 width=436 bgColor=white align=center cols=1><TBODY><TR><TD vAlign=top width=\"100%\"><P>&nbsp;</P></TD></TR></TBODY></TABLE></Body></HTML>";
                   break;
                case ENUMSelectedLayoutType.BlankPageLayout:
                   memoEdit1.Text="<HTML><HEAD></Head><META content=\"text/html; charset=utf-8\" http-equiv=Content-Type><title>New Email</title><Body><P>&nbsp;</P></Body></HTML>";
                   break;
                case ENUMSelectedLayoutType.TableLayoutWithTop:
                   memoEdit1.Text="<HTML><HEAD></Head><META content=\"text/html; charset=utf-8\" http-equiv=Content-Type><title>New Email</title><Body><BODY bgColor=#e0e0e0><TABLE style=\"WIDTH: 630px; HEIGHT: 19px\" border=0 cellSpacing=0 cellPadding=10 width=630 align=center cols=1><TBODY><TR><TD vAlign=top width=\"100%\"> <P align=center><FONT size=2 face=Arial>If you can't....<A  href=\"http://#\">Click here</FONT></A></P></TD></TR></TBODY></TABLE><TABLE style=\"WIDTH: 630px; HEIGHT: 335px\" border=1 cellSpacing=0 borderColor=#d0d0d0 cellPadding=10 width=436 bgColor=white align=center cols=1><TBODY><TR><TD vAlign=top width=\"100%\"><P>&nbsp;</P></TD></TR></TBODY></TABLE><TABLE style=\"WIDTH: 630px; HEIGHT: 19px\" border=0 cellSpacing=0 cellPadding=10 width=630 align=center cols=1><TBODY><TR><TD vAlign=top width=\"100%\"> <P align=center><FONT size=2 face=Arial>To unsubscribe....<A  href=\"http:///#\">Click here</FONT></A></P></TD></TR></TBODY></TABLE></</Body></HTML>";
                   break;
                case ENUMSelectedLayoutType.CustomLayout:
                default:
                   break;
            }
        }

        private void btnChooseTemplate_Click(object sender, EventArgs e)
        {
            // Pending messages are processed so the form repaints before the wait cursor is set
            // and the template list opens.
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            using(dlgTemplatesList dlg=new dlgTemplatesList())
            {
                if(dlg.ShowDialog(this)==DialogResult.OK)
                {
                    // A template saved as .eml gives its HTML part.
                    if (dlg.SeletedFile.EndsWith(".eml", StringComparison.OrdinalIgnoreCase))
                    {
                        using (MailBee.Mime.MailMessage message = new MailBee.Mime.MailMessage())
                        {
                            message.LoadMessage(dlg.SeletedFile);
                            memoEdit1.Text = message.BodyParts.Html.Text;
                        }
                    }
                    else
                    {
                        // Any other extension is read as plain text and put in the editor
                        // unchanged.
                        LoadFile(dlg.SeletedFile);
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The open dialog starts in the user's Documents folder.
            string path=Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (HtmlEditor.AllForms.ShowStaticOpenDialog(this, HtmlEditor.AllForms.DLG_HTMLS_FILTER, string.Empty,path, true, false, 0)==DialogResult.OK)
            {
                // The chosen name is read from the shared open dialog that ShowStaticOpenDialog
                // used.
                LoadFile(HtmlEditor.AllForms.m_dlgOpen.FileName);
            }
        }
        private void LoadFile(string file)
        {
            string text;
            // StreamReader detects a byte order mark and otherwise reads UTF-8; the whole file
            // replaces the editor text.
            using (StreamReader reader = new StreamReader(file))
            {
                text = reader.ReadToEnd();
            }
            memoEdit1.Text=text;
        }

        /// <summary>
        /// Returns true when the layout is saved; on failure the error is shown and false returned.
        /// </summary>
        private bool Save()
        {
            try
            {
                // Validate pushes the focused control's pending value into the binding, and
                // EndEdit commits the current row, so UpdateAll sees the latest radio choice and
                // HTML.
                this.Validate();
                this.defaultEmailLayoutBindingSource.EndEdit();
                this.tableAdapterManager.Connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                tableAdapterManager.Connection.Open();
                // UpdateAll writes inserts, then updates, then deletes, as set on the generated
                // manager.
                this.tableAdapterManager.UpdateAll(this.dataSetDefaultEmailLayout);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if(this.tableAdapterManager.Connection!=null)
                {
                    this.tableAdapterManager.Connection.Close();
                }
            }
            return false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A failed save leaves the dialog open so the user can retry or cancel.
            if (!Save()) return;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}

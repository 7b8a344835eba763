using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Normevex
{
    /// <summary>
    /// Asks what to do with the messages still in the pick-up folder before a new send:
    /// 0 open the queue manager, 1 delete them, 2 keep them, 3 cancel.
    /// </summary>
    public class dlgQueuedFolderIsNotEmpty : XtraForm
    {
        /// <summary>
        /// Callers may read EditValue or SelectedIndex: the item values 0 to 3 equal their indexes,
        /// so both give the same number.
        /// </summary>
        public RadioGroup radioGroup1;

        public dlgQueuedFolderIsNotEmpty()
        {
            LabelControl lblMessage = new LabelControl();
            lblMessage.Text = "The queue still holds messages from an earlier send.";
            lblMessage.Dock = DockStyle.Top;
            radioGroup1 = new RadioGroup();
            radioGroup1.Properties.Items.Add(new RadioGroupItem(0, "Open the queue manager"));
            radioGroup1.Properties.Items.Add(new RadioGroupItem(1, "Delete the queued messages and send"));
            radioGroup1.Properties.Items.Add(new RadioGroupItem(2, "Keep the queued messages and send"));
            radioGroup1.Properties.Items.Add(new RadioGroupItem(3, "Cancel"));
            // Defaults to item 0, so OK with no change never picks the delete choice.
            radioGroup1.SelectedIndex = 0;
            radioGroup1.Dock = DockStyle.Fill;
            SimpleButton btnOk = new SimpleButton();
            btnOk.Text = "OK";
            // There is no Cancel button. Closing by the title bar returns Cancel while the group
            // still reads its current item.
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Dock = DockStyle.Bottom;
            // The Fill group is added first so it docks last, between the label and the button.
            Controls.Add(radioGroup1);
            Controls.Add(lblMessage);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 180);
        }
    }
}

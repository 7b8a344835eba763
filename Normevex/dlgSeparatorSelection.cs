using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Normevex
{
    /// <summary>
    /// Asks for the separator of a text export.
    /// </summary>
    public class dlgSeparatorSelection : XtraForm
    {
        /// <summary>
        /// Callers read the separator from Text. It starts as a comma, and nothing here stops it
        /// from being empty or longer than one character.
        /// </summary>
        public TextEdit txtCustomDelimiter;

        public dlgSeparatorSelection()
        {
            LabelControl lblSeparator = new LabelControl();
            lblSeparator.Text = "Separator:";
            lblSeparator.Dock = DockStyle.Top;
            txtCustomDelimiter = new TextEdit();
            txtCustomDelimiter.Text = ",";
            txtCustomDelimiter.Dock = DockStyle.Top;
            SimpleButton btnOk = new SimpleButton();
            btnOk.Text = "OK";
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Dock = DockStyle.Bottom;
            SimpleButton btnCancel = new SimpleButton();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Dock = DockStyle.Bottom;
            // Added before the label, so the label docks first and sits above the text box.
            Controls.Add(txtCustomDelimiter);
            Controls.Add(lblSeparator);
            // Cancel, added last, docks lowest, below OK.
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(260, 120);
        }
    }
}

using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LansaLorActivationLib
{
    // Releases this computer's licence at the activation service. On success the licence files are
    // deleted and the dialog closes with OK; otherwise it closes with ErrorMessage set.
    public class dlgTransferingLicense : Form
    {
        readonly string computerId;
        readonly string backupLicensePath;
        readonly string encryptedFileName;
        readonly string licence;

        public string ErrorMessage { get; private set; }

        public dlgTransferingLicense(string computerId, string backupLicensePath, string encryptedFileName, string licence)
        {
            this.computerId = computerId;
            this.backupLicensePath = backupLicensePath;
            this.encryptedFileName = encryptedFileName;
            this.licence = licence;
            // Set beforehand, so closing with Cancel without a transfer leaves a message to show.
            ErrorMessage = "The licence was not transferred.";

            Text = "Transfer licence";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(420, 100);
            Label lblInfo = new Label { Text = "The licence of this computer will be released so that it can be activated on another computer.", Bounds = new Rectangle(12, 12, 396, 40) };
            Button btnTransfer = new Button { Text = "Transfer", Location = new Point(252, 65) };
            btnTransfer.Click += delegate { Transfer(); };
            Button btnCancel = new Button { Text = "Cancel", Location = new Point(333, 65), DialogResult = DialogResult.Cancel };
            AcceptButton = btnTransfer;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lblInfo, btnTransfer, btnCancel });
        }

        public bool Transfer()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                using (QUARITIXSoftwareActService service = new QUARITIXSoftwareActService())
                    service.TransferLicense(computerId, licence);
                // Files are deleted only after the service call returns. File.Delete does nothing
                // for a missing file.
                File.Delete(backupLicensePath);
                File.Delete(encryptedFileName);
                DialogResult = DialogResult.OK;
                return true;
            }
            catch (Exception ex)
            {
                // A delete that throws also lands here and returns false, even though the service
                // call had already completed.
                ErrorMessage = ex.Message;
                // Unlike registration, a failure closes the dialog; the caller reads ErrorMessage.
                DialogResult = DialogResult.Cancel;
                return false;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}

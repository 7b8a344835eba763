using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LansaLorActivationLib
{
    // Asks for a licence key and sends it to the activation service. On success the licence the
    // service returns is saved to the licence file and the dialog closes with OK; a refusal is shown.
    public class dlgRegistration : Form
    {
        readonly string computerId;
        readonly string productVersionCode;
        readonly string backupLicensePath;
        readonly string editionsUrl;
        readonly TextBox txtKey = new TextBox();
        readonly Label lblStatus = new Label();

        public string RegisteredProductEditionName { get; private set; }
        public ENUMAppEditions_LansaLor RegisteredProductEditionID { get; private set; }
        public string ErrorMessage { get { return lblStatus.Text; } }

        public dlgRegistration(string computerId, string productVersionCode, string commonApplicationData, string applicationDataFolder,
            string backupLicensePath, string productName, string encryptedFileName, RegistrationTypeENUM registrationType,
            string appEditions, ENUMLanguageList language, ENUMAppName appName)
        {
            this.computerId = computerId;
            this.productVersionCode = productVersionCode;
            this.backupLicensePath = backupLicensePath;
            editionsUrl = appEditions;
            // They start with the edition already in force, so a caller reading them after Cancel
            // gets that edition.
            RegisteredProductEditionID = ACTIVATED_EDITION.registeredProductEditionID;
            RegisteredProductEditionName = ACTIVATED_EDITION.registeredProductEditionName;
            // Only French gets French text; every other language gets English.
            bool fr = language == ENUMLanguageList.French;

            Text = productName + " - Activation";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(420, 145);
            Label lblKey = new Label { Text = fr ? "Clé de licence :" : "Licence key:", Location = new Point(12, 12), AutoSize = true };
            txtKey.SetBounds(12, 32, 396, 20);
            lblStatus.SetBounds(12, 60, 396, 40);
            lblStatus.ForeColor = Color.DarkRed;
            LinkLabel lnkBuy = new LinkLabel { Text = fr ? "Acheter une édition" : "Buy an edition", Location = new Point(12, 115), AutoSize = true };
            // The link is hidden when no editions address was given.
            lnkBuy.Visible = !string.IsNullOrEmpty(editionsUrl);
            lnkBuy.LinkClicked += delegate
            {
                // A failure to start the browser is shown in the status label.
                try { Process.Start(editionsUrl); }
                catch (Exception ex) { lblStatus.Text = ex.Message; }
            };
            Button btnActivate = new Button { Text = fr ? "Activer" : "Activate", Location = new Point(252, 110) };
            // The button has no DialogResult, so a failed activation leaves the dialog open with
            // the error shown.
            btnActivate.Click += delegate { Activate(txtKey.Text.Trim()); };
            Button btnCancel = new Button { Text = fr ? "Annuler" : "Cancel", Location = new Point(333, 110), DialogResult = DialogResult.Cancel };
            AcceptButton = btnActivate;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lblKey, txtKey, lblStatus, lnkBuy, btnActivate, btnCancel });
        }

        // Returns false and shows the service's answer (ErrorMessage) when the activation is refused or fails.
        public bool Activate(string licenceKey)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                string licence;
                // The service returns the licence text, and a refusal arrives as an exception.
                using (QUARITIXSoftwareActService service = new QUARITIXSoftwareActService())
                    licence = service.Activate(computerId, productVersionCode, licenceKey);
                // The folder is created first so the write succeeds in a new folder. The licence
                // is written only after the service accepted the key.
                Directory.CreateDirectory(Path.GetDirectoryName(backupLicensePath));
                File.WriteAllText(backupLicensePath, licence);
                // Setting DialogResult closes the modal dialog with OK.
                DialogResult = DialogResult.OK;
                return true;
            }
            catch (Exception ex)
            {
                // Errors from the service and from the file write both land here, and the message
                // is shown in the label.
                lblStatus.Text = ex.Message;
                return false;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}

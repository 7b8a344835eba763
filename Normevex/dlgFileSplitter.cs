using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Normevex
{
    /// <summary>
    /// Splits a file into segments of a chosen size, or joins the segments of a split file, through
    /// Controller on a worker thread.
    /// </summary>
    public class dlgFileSplitter : XtraForm
    {
        TextEdit txtFile = new TextEdit();
        SpinEdit spinSegmentSize = new SpinEdit();
        ProgressBar progressBar = new ProgressBar();
        Controller controller;

        /// <summary>
        /// The callback through which Controller reports progress to ShowProgress.
        /// </summary>
        delegate void ProgressDelegate(int progress);

        public dlgFileSplitter()
        {
            controller = new Controller(this, new ProgressDelegate(ShowProgress));
            LabelControl lblFile = new LabelControl();
            lblFile.Text = "File (to split, or any segment to join):";
            SimpleButton btnBrowse = new SimpleButton();
            btnBrowse.Text = "Browse...";
            btnBrowse.Click += btnBrowse_Click;
            LabelControl lblSize = new LabelControl();
            lblSize.Text = "Segment size (KB):";
            spinSegmentSize.Value = 1024;
            SimpleButton btnSplit = new SimpleButton();
            btnSplit.Text = "Split";
            btnSplit.Click += btnSplit_Click;
            SimpleButton btnJoin = new SimpleButton();
            btnJoin.Text = "Join";
            btnJoin.Click += btnJoin_Click;
            SimpleButton btnClose = new SimpleButton();
            btnClose.Text = "Close";
            btnClose.DialogResult = DialogResult.Cancel;
            CancelButton = btnClose;
            Control[] rows = { lblFile, txtFile, btnBrowse, lblSize, spinSegmentSize, btnSplit, btnJoin, progressBar, btnClose };
            // Controls docked Top later are placed first, so adding them in reverse puts lblFile
            // at the top.
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                rows[i].Dock = DockStyle.Top;
                Controls.Add(rows[i]);
            }
            Text = "File splitter";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 235);
        }

        void ShowProgress(int progress)
        {
            // Clamped to 0..100, because ProgressBar throws on a value outside its Minimum and
            // Maximum.
            progressBar.Value = Math.Max(0, Math.Min(100, progress));
        }

        void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    txtFile.Text = dlg.FileName;
            }
        }

        void btnSplit_Click(object sender, EventArgs e)
        {
            // A path that does not exist is ignored without a message.
            if (!File.Exists(txtFile.Text)) return;
            progressBar.Value = 0;
            // The size is entered in KB and passed in bytes: 1024 KB gives 1,048,576.
            controller.ProcessRequest(Controller.RequestType.FileSplit, txtFile.Text, (long)spinSegmentSize.Value * 1024, txtFile.Text);
        }

        void btnJoin_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtFile.Text)) return;
            progressBar.Value = 0;
            controller.ProcessRequest(Controller.RequestType.FileJoin, txtFile.Text);
        }
    }
}

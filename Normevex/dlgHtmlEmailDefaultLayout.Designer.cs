namespace Normevex
{
    partial class dlgHtmlEmailDefaultLayout
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgHtmlEmailDefaultLayout));
            this.label1 = new System.Windows.Forms.Label();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.defaultEmailLayoutBindingSource = new System.Windows.Forms.BindingSource();
            this.dataSetDefaultEmailLayout = new Normevex.Datasets.DataSetDefaultEmailLayout();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.btnChooseTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.defaultEmailLayoutTableAdapter = new Normevex.Datasets.DataSetDefaultEmailLayoutTableAdapters.DefaultEmailLayoutTableAdapter();
            this.tableAdapterManager = new Normevex.Datasets.DataSetDefaultEmailLayoutTableAdapters.TableAdapterManager();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultEmailLayoutBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetDefaultEmailLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // radioGroup1
            // 
            resources.ApplyResources(this.radioGroup1, "radioGroup1");
            this.radioGroup1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.defaultEmailLayoutBindingSource, "DefaultLayout", true));
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.AccessibleDescription = resources.GetString("radioGroup1.Properties.AccessibleDescription");
            this.radioGroup1.Properties.AccessibleName = resources.GetString("radioGroup1.Properties.AccessibleName");
            this.radioGroup1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroup1.Properties.Appearance.BackColor")));
            this.radioGroup1.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("radioGroup1.Properties.Appearance.GradientMode")));
            this.radioGroup1.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("radioGroup1.Properties.Appearance.Image")));
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items"), resources.GetString("radioGroup1.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items2"), resources.GetString("radioGroup1.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items4"), resources.GetString("radioGroup1.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items6"), resources.GetString("radioGroup1.Properties.Items7"))});
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // defaultEmailLayoutBindingSource
            // 
            this.defaultEmailLayoutBindingSource.DataMember = "DefaultEmailLayout";
            this.defaultEmailLayoutBindingSource.DataSource = this.dataSetDefaultEmailLayout;
            // 
            // dataSetDefaultEmailLayout
            // 
            this.dataSetDefaultEmailLayout.DataSetName = "DataSetDefaultEmailLayout";
            this.dataSetDefaultEmailLayout.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // memoEdit1
            // 
            resources.ApplyResources(this.memoEdit1, "memoEdit1");
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultEmailLayoutBindingSource, "LayouHtmlCode", true));
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.AccessibleDescription = resources.GetString("memoEdit1.Properties.AccessibleDescription");
            this.memoEdit1.Properties.AccessibleName = resources.GetString("memoEdit1.Properties.AccessibleName");
            this.memoEdit1.Properties.NullValuePrompt = resources.GetString("memoEdit1.Properties.NullValuePrompt");
            this.memoEdit1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("memoEdit1.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnChooseTemplate
            // 
            resources.ApplyResources(this.btnChooseTemplate, "btnChooseTemplate");
            this.btnChooseTemplate.Name = "btnChooseTemplate";
            this.btnChooseTemplate.Click += new System.EventHandler(this.btnChooseTemplate_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // defaultEmailLayoutTableAdapter
            // 
            this.defaultEmailLayoutTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.DefaultEmailLayoutTableAdapter = this.defaultEmailLayoutTableAdapter;
            this.tableAdapterManager.UpdateOrder = Normevex.Datasets.DataSetDefaultEmailLayoutTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // dlgHtmlEmailDefaultLayout
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnChooseTemplate);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.radioGroup1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgHtmlEmailDefaultLayout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultEmailLayoutBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetDefaultEmailLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.SimpleButton btnChooseTemplate;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        public DevExpress.XtraEditors.RadioGroup radioGroup1;
        public DevExpress.XtraEditors.MemoEdit memoEdit1;
        private Datasets.DataSetDefaultEmailLayout dataSetDefaultEmailLayout;
        private System.Windows.Forms.BindingSource defaultEmailLayoutBindingSource;
        private Datasets.DataSetDefaultEmailLayoutTableAdapters.DefaultEmailLayoutTableAdapter defaultEmailLayoutTableAdapter;
        private Datasets.DataSetDefaultEmailLayoutTableAdapters.TableAdapterManager tableAdapterManager;
    }
}

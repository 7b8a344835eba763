using System.ComponentModel;
using DevExpress.XtraVerticalGrid.Rows;

namespace Normevex {
    partial class dlgFieldNameEdit {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private Normevex.Datasets.DataSetContactListFieldsNames dataSetContactListFieldsNames;
        private System.Windows.Forms.BindingSource contactListFieldsNamesBindingSource;
        private Normevex.Datasets.DataSetContactListFieldsNamesTableAdapters.ContactListFieldsNamesTableAdapter contactListFieldsNamesTableAdapter;
        private Normevex.Datasets.DataSetContactListFieldsNamesTableAdapters.TableAdapterManager tableAdapterManager;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndClose;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private EditorRow rowTitle;
        private EditorRow rowFirstName;
        private EditorRow rowLastName;
        private EditorRow rowFullName;
        private EditorRow rowOrganizationName;
        private EditorRow rowField2;
        private EditorRow rowField1;
        private EditorRow rowField3;
        private EditorRow rowField4;
        private EditorRow rowField5;
        private EditorRow rowField6;
        private EditorRow rowField7;
        private EditorRow rowField8;
        private EditorRow rowField9;
        private EditorRow rowField10;
        private EditorRow rowField11;
        private EditorRow rowField12;
        private EditorRow rowField13;
        private EditorRow rowField14;
        private EditorRow rowField15;
        private EditorRow rowNotes;
        private EditorRow rowBounceBackLastStatus;
        private EditorRow rowBounceBackLastDate;
        private EditorRow rowBounceBackTotal;
        private EditorRow rowTotalSent;
        private EditorRow rowTotalOpens;
        private EditorRow rowLastDateSend;
        private EditorRow rowTotalClicks;
        private EditorRow rowContactManagerFullName;
        private EditorRow rowContactManagerPhone;
        private EditorRow rowContactManagerExtension;
        private EditorRow rowContactManagerMobile;
        private EditorRow rowContactManagerFromEmail;
        private EditorRow rowContactManagerReplyEmail;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgFieldNameEdit));
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.contactListFieldsNamesBindingSource = new System.Windows.Forms.BindingSource();
            this.dataSetContactListFieldsNames = new Normevex.Datasets.DataSetContactListFieldsNames();
            this.rowTitle = new EditorRow();
            this.rowFirstName = new EditorRow();
            this.rowLastName = new EditorRow();
            this.rowFullName = new EditorRow();
            this.rowOrganizationName = new EditorRow();
            this.rowField2 = new EditorRow();
            this.rowField1 = new EditorRow();
            this.rowField3 = new EditorRow();
            this.rowField4 = new EditorRow();
            this.rowField5 = new EditorRow();
            this.rowField6 = new EditorRow();
            this.rowField7 = new EditorRow();
            this.rowField8 = new EditorRow();
            this.rowField9 = new EditorRow();
            this.rowField10 = new EditorRow();
            this.rowField11 = new EditorRow();
            this.rowField12 = new EditorRow();
            this.rowField13 = new EditorRow();
            this.rowField14 = new EditorRow();
            this.rowField15 = new EditorRow();
            this.rowNotes = new EditorRow();
            this.rowBounceBackLastStatus = new EditorRow();
            this.rowBounceBackLastDate = new EditorRow();
            this.rowBounceBackTotal = new EditorRow();
            this.rowTotalSent = new EditorRow();
            this.rowTotalOpens = new EditorRow();
            this.rowLastDateSend = new EditorRow();
            this.rowTotalClicks = new EditorRow();
            this.rowContactManagerFullName = new EditorRow();
            this.rowContactManagerPhone = new EditorRow();
            this.rowContactManagerExtension = new EditorRow();
            this.rowContactManagerMobile = new EditorRow();
            this.rowContactManagerFromEmail = new EditorRow();
            this.rowContactManagerReplyEmail = new EditorRow();
            this.contactListFieldsNamesTableAdapter = new Normevex.Datasets.DataSetContactListFieldsNamesTableAdapters.ContactListFieldsNamesTableAdapter();
            this.tableAdapterManager = new Normevex.Datasets.DataSetContactListFieldsNamesTableAdapters.TableAdapterManager();
            this.btnSaveAndClose = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((ISupportInitialize)(this.contactListFieldsNamesBindingSource)).BeginInit();
            ((ISupportInitialize)(this.dataSetContactListFieldsNames)).BeginInit();
            this.SuspendLayout();
            // 
            // vGridControl1
            // 
            resources.ApplyResources(this.vGridControl1, "vGridControl1");
            this.vGridControl1.DataSource = this.contactListFieldsNamesBindingSource;
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.Rows.AddRange(new BaseRow[] {
                this.rowTitle,
                this.rowFirstName,
                this.rowLastName,
                this.rowFullName,
                this.rowOrganizationName,
                this.rowField2,
                this.rowField1,
                this.rowField3,
                this.rowField4,
                this.rowField5,
                this.rowField6,
                this.rowField7,
                this.rowField8,
                this.rowField9,
                this.rowField10,
                this.rowField11,
                this.rowField12,
                this.rowField13,
                this.rowField14,
                this.rowField15,
                this.rowNotes,
                this.rowBounceBackLastStatus,
                this.rowBounceBackLastDate,
                this.rowBounceBackTotal,
                this.rowTotalSent,
                this.rowTotalOpens,
                this.rowLastDateSend,
                this.rowTotalClicks,
                this.rowContactManagerFullName,
                this.rowContactManagerPhone,
                this.rowContactManagerExtension,
                this.rowContactManagerMobile,
                this.rowContactManagerFromEmail,
                this.rowContactManagerReplyEmail});
            // 
            // contactListFieldsNamesBindingSource
            // 
            this.contactListFieldsNamesBindingSource.DataMember = "ContactListFieldsNames";
            this.contactListFieldsNamesBindingSource.DataSource = this.dataSetContactListFieldsNames;
            // 
            // dataSetContactListFieldsNames
            // 
            this.dataSetContactListFieldsNames.DataSetName = "DataSetContactListFieldsNames";
            this.dataSetContactListFieldsNames.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rows
            // 
            ApplyRowResources(resources, this.rowTitle, "rowTitle", "Title");
            ApplyRowResources(resources, this.rowFirstName, "rowFirstName", "FirstName");
            ApplyRowResources(resources, this.rowLastName, "rowLastName", "LastName");
            ApplyRowResources(resources, this.rowFullName, "rowFullName", "FullName");
            ApplyRowResources(resources, this.rowOrganizationName, "rowOrganizationName", "OrganizationName");
            ApplyRowResources(resources, this.rowField2, "rowField2", "Field2");
            ApplyRowResources(resources, this.rowField1, "rowField1", "Field1");
            ApplyRowResources(resources, this.rowField3, "rowField3", "Field3");
            ApplyRowResources(resources, this.rowField4, "rowField4", "Field4");
            ApplyRowResources(resources, this.rowField5, "rowField5", "Field5");
            ApplyRowResources(resources, this.rowField6, "rowField6", "Field6");
            ApplyRowResources(resources, this.rowField7, "rowField7", "Field7");
            ApplyRowResources(resources, this.rowField8, "rowField8", "Field8");
            ApplyRowResources(resources, this.rowField9, "rowField9", "Field9");
            ApplyRowResources(resources, this.rowField10, "rowField10", "Field10");
            ApplyRowResources(resources, this.rowField11, "rowField11", "Field11");
            ApplyRowResources(resources, this.rowField12, "rowField12", "Field12");
            ApplyRowResources(resources, this.rowField13, "rowField13", "Field13");
            ApplyRowResources(resources, this.rowField14, "rowField14", "Field14");
            ApplyRowResources(resources, this.rowField15, "rowField15", "Field15");
            ApplyRowResources(resources, this.rowNotes, "rowNotes", "Notes");
            ApplyRowResources(resources, this.rowBounceBackLastStatus, "rowBounceBackLastStatus", "BounceBackLastStatus");
            ApplyRowResources(resources, this.rowBounceBackLastDate, "rowBounceBackLastDate", "BounceBackLastDate");
            ApplyRowResources(resources, this.rowBounceBackTotal, "rowBounceBackTotal", "BounceBackTotal");
            ApplyRowResources(resources, this.rowTotalSent, "rowTotalSent", "TotalSent");
            ApplyRowResources(resources, this.rowTotalOpens, "rowTotalOpens", "TotalOpens");
            ApplyRowResources(resources, this.rowLastDateSend, "rowLastDateSend", "LastDateSend");
            ApplyRowResources(resources, this.rowTotalClicks, "rowTotalClicks", "TotalClicks");
            ApplyRowResources(resources, this.rowContactManagerFullName, "rowContactManagerFullName", "ContactManagerFullName");
            ApplyRowResources(resources, this.rowContactManagerPhone, "rowContactManagerPhone", "ContactManagerPhone");
            ApplyRowResources(resources, this.rowContactManagerExtension, "rowContactManagerExtension", "ContactManagerExtension");
            ApplyRowResources(resources, this.rowContactManagerMobile, "rowContactManagerMobile", "ContactManagerMobile");
            ApplyRowResources(resources, this.rowContactManagerFromEmail, "rowContactManagerFromEmail", "ContactManagerFromEmail");
            ApplyRowResources(resources, this.rowContactManagerReplyEmail, "rowContactManagerReplyEmail", "ContactManagerReplyEmail");
            // 
            // contactListFieldsNamesTableAdapter
            // 
            this.contactListFieldsNamesTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.ContactListFieldsNamesTableAdapter = this.contactListFieldsNamesTableAdapter;
            this.tableAdapterManager.UpdateOrder = Normevex.Datasets.DataSetContactListFieldsNamesTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // btnSaveAndClose
            // 
            resources.ApplyResources(this.btnSaveAndClose, "btnSaveAndClose");
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // simpleButton2
            // 
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton2.Name = "simpleButton2";
            // 
            // dlgFieldNameEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.btnSaveAndClose);
            this.Controls.Add(this.vGridControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgFieldNameEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.dlgFieldNameEdit_Load);
            ((ISupportInitialize)(this.vGridControl1)).EndInit();
            ((ISupportInitialize)(this.contactListFieldsNamesBindingSource)).EndInit();
            ((ISupportInitialize)(this.dataSetContactListFieldsNames)).EndInit();
            this.ResumeLayout(false);
        }

        private static void ApplyRowResources(ComponentResourceManager resources, EditorRow row, string rowName, string fieldName) {
            resources.ApplyResources(row, rowName);
            row.Properties.Caption = resources.GetString(rowName + ".Properties.Caption");
            row.Properties.CustomizationCaption = resources.GetString(rowName + ".Properties.CustomizationCaption");
            row.Properties.FieldName = fieldName;
            row.Properties.ImageIndex = (int)resources.GetObject(rowName + ".Properties.ImageIndex");
            row.Properties.ReadOnly = (bool)resources.GetObject(rowName + ".Properties.ReadOnly");
            row.Properties.RowEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)resources.GetObject(rowName + ".Properties.RowEdit");
            row.Properties.ToolTip = resources.GetString(rowName + ".Properties.ToolTip");
            row.Properties.Value = resources.GetObject(rowName + ".Properties.Value");
        }
    }
}

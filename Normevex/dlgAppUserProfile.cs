/*
 * Loads one user-list row by user name into a bound form, shows its stored password decrypted, and
 * writes edits back through the table adapter manager. OnShown drives the load: it fills the
 * security-level table first, then the user row. Each load opens and closes its own connection
 * using the shared connection-string setting. Apply and OK both run CanSave and then ApplyChanges,
 * which encrypts the password box, pushes the bound values into the row and calls UpdateAll. OK
 * closes with DialogResult.OK only when both succeed. The lookup's second button opens a group
 * editor dialog and refills the groups after it closes.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;

namespace Normevex
{
    /// <summary>
    /// Edits the single account named by the user name passed to the constructor. The password is
    /// shown decrypted but is always saved encrypted with the LoginPass setting.
    /// </summary>
    public class dlgAppUserProfile : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Owns the two binding sources created with this container, so Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.CheckBox defaultUserCheckBox;
        /// <summary>
        /// Holds the row filled by FillByUserName. The editors bind to its UserList table through
        /// userListBindingSource, and ApplyChanges saves it.
        /// </summary>
        private Normevex.Datasets.DataSetUserList dataSetUserList;
        private System.Windows.Forms.BindingSource userListBindingSource;
        private Normevex.Datasets.DataSetUserListTableAdapters.UserListTableAdapter userListTableAdapter;
        /// <summary>
        /// Saves dataSetUserList in ApplyChanges, which sets its Connection string from the
        /// settings before each save.
        /// </summary>
        private Normevex.Datasets.DataSetUserListTableAdapters.TableAdapterManager tableAdapterManager;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit securityLevelIdLookUpEdit;
        private DevExpress.XtraEditors.CheckEdit isActiveCheckEdit;
        private DevExpress.XtraEditors.TextEdit emailAddressTextEdit;
        private DevExpress.XtraEditors.TextEdit extensionTextEdit;
        private DevExpress.XtraEditors.TextEdit telephoneTextEdit;
        private DevExpress.XtraEditors.TextEdit fullNameTextEdit;
        private DevExpress.XtraEditors.TextEdit passwordTextEdit;
        private DevExpress.XtraEditors.TextEdit userNameTextEdit;
        /// <summary>
        /// Rows for the lookup list, filled by LoadGroupsList and refilled after the group editor
        /// closes.
        /// </summary>
        private Normevex.Datasets.DataSetSecurityLevel dataSetSecurityLevel;
        private System.Windows.Forms.BindingSource securityLevelBindingSource;
        private Normevex.Datasets.DataSetSecurityLevelTableAdapters.SecurityLevelTableAdapter securityLevelTableAdapter;
        private Normevex.Datasets.DataSetSecurityLevelTableAdapters.TableAdapterManager tableAdapterManager1;

        /// <summary>
        /// Key for FillByUserName. It is set once in the constructor and never changes while the
        /// dialog is open.
        /// </summary>
        string UserName = null;

        /// <summary>
        /// Releases the container's components before the base form disposes itself and its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every editor binds to a column of userListBindingSource. The lookup takes its list from
        /// securityLevelBindingSource, shows SecurityGroupName and stores SecurityLevelId.
        /// Captions, layout and most editor properties come from the form's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label userNameLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgAppUserProfile));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.userListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetUserList = new Normevex.Datasets.DataSetUserList();
            this.defaultUserCheckBox = new System.Windows.Forms.CheckBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.securityLevelIdLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.securityLevelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetSecurityLevel = new Normevex.Datasets.DataSetSecurityLevel();
            this.isActiveCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.emailAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.extensionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.telephoneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.fullNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.passwordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.userNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.userListTableAdapter = new Normevex.Datasets.DataSetUserListTableAdapters.UserListTableAdapter();
            this.tableAdapterManager = new Normevex.Datasets.DataSetUserListTableAdapters.TableAdapterManager();
            this.securityLevelTableAdapter = new Normevex.Datasets.DataSetSecurityLevelTableAdapters.SecurityLevelTableAdapter();
            this.tableAdapterManager1 = new Normevex.Datasets.DataSetSecurityLevelTableAdapters.TableAdapterManager();
            userNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label passwordLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label fullNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label telephoneLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label extensionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label emailAddressLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetUserList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.securityLevelIdLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityLevelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSecurityLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isActiveCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extensionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telephoneTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fullNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // userNameLabel
            // 
            resources.ApplyResources(userNameLabel, "userNameLabel");
            userNameLabel.Name = "userNameLabel";
            // 
            // passwordLabel
            // 
            resources.ApplyResources(passwordLabel, "passwordLabel");
            passwordLabel.Name = "passwordLabel";
            // 
            // fullNameLabel
            // 
            resources.ApplyResources(fullNameLabel, "fullNameLabel");
            fullNameLabel.Name = "fullNameLabel";
            // 
            // telephoneLabel
            // 
            resources.ApplyResources(telephoneLabel, "telephoneLabel");
            telephoneLabel.Name = "telephoneLabel";
            // 
            // extensionLabel
            // 
            resources.ApplyResources(extensionLabel, "extensionLabel");
            extensionLabel.Name = "extensionLabel";
            // 
            // emailAddressLabel
            // 
            resources.ApplyResources(emailAddressLabel, "emailAddressLabel");
            emailAddressLabel.Name = "emailAddressLabel";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl1.Appearance.GradientMode")));
            this.panelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl1.Appearance.Image")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.btnApply);
            this.panelControl1.Controls.Add(this.btnOk);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Name = "panelControl1";
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // userListBindingSource
            // 
            this.userListBindingSource.DataMember = "UserList";
            this.userListBindingSource.DataSource = this.dataSetUserList;
            // 
            // dataSetUserList
            // 
            this.dataSetUserList.DataSetName = "DataSetUserList";
            this.dataSetUserList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // defaultUserCheckBox
            // 
            resources.ApplyResources(this.defaultUserCheckBox, "defaultUserCheckBox");
            this.defaultUserCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.userListBindingSource, "DefaultUser", true));
            this.defaultUserCheckBox.Name = "defaultUserCheckBox";
            this.defaultUserCheckBox.UseVisualStyleBackColor = true;
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Controls.Add(this.defaultUserCheckBox);
            this.panelControl2.Controls.Add(this.groupControl1);
            this.panelControl2.Controls.Add(this.isActiveCheckEdit);
            this.panelControl2.Controls.Add(emailAddressLabel);
            this.panelControl2.Controls.Add(this.emailAddressTextEdit);
            this.panelControl2.Controls.Add(extensionLabel);
            this.panelControl2.Controls.Add(this.extensionTextEdit);
            this.panelControl2.Controls.Add(telephoneLabel);
            this.panelControl2.Controls.Add(this.telephoneTextEdit);
            this.panelControl2.Controls.Add(fullNameLabel);
            this.panelControl2.Controls.Add(this.fullNameTextEdit);
            this.panelControl2.Controls.Add(passwordLabel);
            this.panelControl2.Controls.Add(this.passwordTextEdit);
            this.panelControl2.Controls.Add(userNameLabel);
            this.panelControl2.Controls.Add(this.userNameTextEdit);
            this.panelControl2.Name = "panelControl2";
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.securityLevelIdLookUpEdit);
            this.groupControl1.Name = "groupControl1";
            // 
            // securityLevelIdLookUpEdit
            // 
            resources.ApplyResources(this.securityLevelIdLookUpEdit, "securityLevelIdLookUpEdit");
            this.securityLevelIdLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userListBindingSource, "SecurityLevelId", true));
            this.securityLevelIdLookUpEdit.Name = "securityLevelIdLookUpEdit";
            this.securityLevelIdLookUpEdit.Properties.AccessibleDescription = resources.GetString("securityLevelIdLookUpEdit.Properties.AccessibleDescription");
            this.securityLevelIdLookUpEdit.Properties.AccessibleName = resources.GetString("securityLevelIdLookUpEdit.Properties.AccessibleName");
            this.securityLevelIdLookUpEdit.Properties.AutoHeight = ((bool)(resources.GetObject("securityLevelIdLookUpEdit.Properties.AutoHeight")));
            this.securityLevelIdLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("securityLevelIdLookUpEdit.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("securityLevelIdLookUpEdit.Properties.Buttons1"))))});
            this.securityLevelIdLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("securityLevelIdLookUpEdit.Properties.Columns"), resources.GetString("securityLevelIdLookUpEdit.Properties.Columns1"), ((int)(resources.GetObject("securityLevelIdLookUpEdit.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("securityLevelIdLookUpEdit.Properties.Columns3"))), resources.GetString("securityLevelIdLookUpEdit.Properties.Columns4"), ((bool)(resources.GetObject("securityLevelIdLookUpEdit.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("securityLevelIdLookUpEdit.Properties.Columns6")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("securityLevelIdLookUpEdit.Properties.Columns7"), resources.GetString("securityLevelIdLookUpEdit.Properties.Columns8"), ((int)(resources.GetObject("securityLevelIdLookUpEdit.Properties.Columns9"))), ((DevExpress.Utils.FormatType)(resources.GetObject("securityLevelIdLookUpEdit.Properties.Columns10"))), resources.GetString("securityLevelIdLookUpEdit.Properties.Columns11"), ((bool)(resources.GetObject("securityLevelIdLookUpEdit.Properties.Columns12"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("securityLevelIdLookUpEdit.Properties.Columns13"))))});
            this.securityLevelIdLookUpEdit.Properties.DataSource = this.securityLevelBindingSource;
            this.securityLevelIdLookUpEdit.Properties.DisplayMember = "SecurityGroupName";
            this.securityLevelIdLookUpEdit.Properties.NullText = resources.GetString("securityLevelIdLookUpEdit.Properties.NullText");
            this.securityLevelIdLookUpEdit.Properties.NullValuePrompt = resources.GetString("securityLevelIdLookUpEdit.Properties.NullValuePrompt");
            this.securityLevelIdLookUpEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("securityLevelIdLookUpEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.securityLevelIdLookUpEdit.Properties.ValueMember = "SecurityLevelId";
            this.securityLevelIdLookUpEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.securityLevelIdLookUpEdit_ButtonClick);
            // 
            // securityLevelBindingSource
            // 
            this.securityLevelBindingSource.DataMember = "SecurityLevel";
            this.securityLevelBindingSource.DataSource = this.dataSetSecurityLevel;
            // 
            // dataSetSecurityLevel
            // 
            this.dataSetSecurityLevel.DataSetName = "DataSetSecurityLevel";
            this.dataSetSecurityLevel.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // isActiveCheckEdit
            // 
            resources.ApplyResources(this.isActiveCheckEdit, "isActiveCheckEdit");
            this.isActiveCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.userListBindingSource, "IsActive", true));
            this.isActiveCheckEdit.Name = "isActiveCheckEdit";
            this.isActiveCheckEdit.Properties.AccessibleDescription = resources.GetString("isActiveCheckEdit.Properties.AccessibleDescription");
            this.isActiveCheckEdit.Properties.AccessibleName = resources.GetString("isActiveCheckEdit.Properties.AccessibleName");
            this.isActiveCheckEdit.Properties.AutoHeight = ((bool)(resources.GetObject("isActiveCheckEdit.Properties.AutoHeight")));
            this.isActiveCheckEdit.Properties.Caption = resources.GetString("isActiveCheckEdit.Properties.Caption");
            this.isActiveCheckEdit.Properties.DisplayValueChecked = resources.GetString("isActiveCheckEdit.Properties.DisplayValueChecked");
            this.isActiveCheckEdit.Properties.DisplayValueGrayed = resources.GetString("isActiveCheckEdit.Properties.DisplayValueGrayed");
            this.isActiveCheckEdit.Properties.DisplayValueUnchecked = resources.GetString("isActiveCheckEdit.Properties.DisplayValueUnchecked");
            // 
            // emailAddressTextEdit
            // 
            resources.ApplyResources(this.emailAddressTextEdit, "emailAddressTextEdit");
            this.emailAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userListBindingSource, "EmailAddress", true));
            this.emailAddressTextEdit.Name = "emailAddressTextEdit";
            this.emailAddressTextEdit.Properties.AccessibleDescription = resources.GetString("emailAddressTextEdit.Properties.AccessibleDescription");
            this.emailAddressTextEdit.Properties.AccessibleName = resources.GetString("emailAddressTextEdit.Properties.AccessibleName");
            this.emailAddressTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("emailAddressTextEdit.Properties.AutoHeight")));
            this.emailAddressTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("emailAddressTextEdit.Properties.Mask.AutoComplete")));
            this.emailAddressTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("emailAddressTextEdit.Properties.Mask.BeepOnError")));
            this.emailAddressTextEdit.Properties.Mask.EditMask = resources.GetString("emailAddressTextEdit.Properties.Mask.EditMask");
            this.emailAddressTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("emailAddressTextEdit.Properties.Mask.IgnoreMaskBlank")));
            this.emailAddressTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("emailAddressTextEdit.Properties.Mask.MaskType")));
            this.emailAddressTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("emailAddressTextEdit.Properties.Mask.PlaceHolder")));
            this.emailAddressTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("emailAddressTextEdit.Properties.Mask.SaveLiteral")));
            this.emailAddressTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("emailAddressTextEdit.Properties.Mask.ShowPlaceHolders")));
            this.emailAddressTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("emailAddressTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.emailAddressTextEdit.Properties.NullValuePrompt = resources.GetString("emailAddressTextEdit.Properties.NullValuePrompt");
            this.emailAddressTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("emailAddressTextEdit.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // extensionTextEdit
            // 
            resources.ApplyResources(this.extensionTextEdit, "extensionTextEdit");
            this.extensionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userListBindingSource, "Extension", true));
            this.extensionTextEdit.Name = "extensionTextEdit";
            this.extensionTextEdit.Properties.AccessibleDescription = resources.GetString("extensionTextEdit.Properties.AccessibleDescription");
            this.extensionTextEdit.Properties.AccessibleName = resources.GetString("extensionTextEdit.Properties.AccessibleName");
            this.extensionTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("extensionTextEdit.Properties.AutoHeight")));
            this.extensionTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("extensionTextEdit.Properties.Mask.AutoComplete")));
            this.extensionTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("extensionTextEdit.Properties.Mask.BeepOnError")));
            this.extensionTextEdit.Properties.Mask.EditMask = resources.GetString("extensionTextEdit.Properties.Mask.EditMask");
            this.extensionTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("extensionTextEdit.Properties.Mask.IgnoreMaskBlank")));
            this.extensionTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("extensionTextEdit.Properties.Mask.MaskType")));
            this.extensionTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("extensionTextEdit.Properties.Mask.PlaceHolder")));
            this.extensionTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("extensionTextEdit.Properties.Mask.SaveLiteral")));
            this.extensionTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("extensionTextEdit.Properties.Mask.ShowPlaceHolders")));
            this.extensionTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("extensionTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.extensionTextEdit.Properties.NullValuePrompt = resources.GetString("extensionTextEdit.Properties.NullValuePrompt");
            this.extensionTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("extensionTextEdit.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // telephoneTextEdit
            // 
            resources.ApplyResources(this.telephoneTextEdit, "telephoneTextEdit");
            this.telephoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userListBindingSource, "Telephone", true));
            this.telephoneTextEdit.Name = "telephoneTextEdit";
            this.telephoneTextEdit.Properties.AccessibleDescription = resources.GetString("telephoneTextEdit.Properties.AccessibleDescription");
            this.telephoneTextEdit.Properties.AccessibleName = resources.GetString("telephoneTextEdit.Properties.AccessibleName");
            this.telephoneTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("telephoneTextEdit.Properties.AutoHeight")));
            this.telephoneTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("telephoneTextEdit.Properties.Mask.AutoComplete")));
            this.telephoneTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("telephoneTextEdit.Properties.Mask.BeepOnError")));
            this.telephoneTextEdit.Properties.Mask.EditMask = resources.GetString("telephoneTextEdit.Properties.Mask.EditMask");
            this.telephoneTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("telephoneTextEdit.Properties.Mask.IgnoreMaskBlank")));
            this.telephoneTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("telephoneTextEdit.Properties.Mask.MaskType")));
            this.telephoneTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("telephoneTextEdit.Properties.Mask.PlaceHolder")));
            this.telephoneTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("telephoneTextEdit.Properties.Mask.SaveLiteral")));
            this.telephoneTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("telephoneTextEdit.Properties.Mask.ShowPlaceHolders")));
            this.telephoneTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("telephoneTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.telephoneTextEdit.Properties.NullValuePrompt = resources.GetString("telephoneTextEdit.Properties.NullValuePrompt");
            this.telephoneTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("telephoneTextEdit.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // fullNameTextEdit
            // 
            resources.ApplyResources(this.fullNameTextEdit, "fullNameTextEdit");
            this.fullNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userListBindingSource, "FullName", true));
            this.fullNameTextEdit.Name = "fullNameTextEdit";
            this.fullNameTextEdit.Properties.AccessibleDescription = resources.GetString("fullNameTextEdit.Properties.AccessibleDescription");
            this.fullNameTextEdit.Properties.AccessibleName = resources.GetString("fullNameTextEdit.Properties.AccessibleName");
            this.fullNameTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("fullNameTextEdit.Properties.AutoHeight")));
            this.fullNameTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("fullNameTextEdit.Properties.Mask.AutoComplete")));
            this.fullNameTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("fullNameTextEdit.Properties.Mask.BeepOnError")));
            this.fullNameTextEdit.Properties.Mask.EditMask = resources.GetString("fullNameTextEdit.Properties.Mask.EditMask");
            this.fullNameTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("fullNameTextEdit.Properties.Mask.IgnoreMaskBlank")));
            this.fullNameTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("fullNameTextEdit.Properties.Mask.MaskType")));
            this.fullNameTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("fullNameTextEdit.Properties.Mask.PlaceHolder")));
            this.fullNameTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("fullNameTextEdit.Properties.Mask.SaveLiteral")));
            this.fullNameTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("fullNameTextEdit.Properties.Mask.ShowPlaceHolders")));
            this.fullNameTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("fullNameTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.fullNameTextEdit.Properties.NullValuePrompt = resources.GetString("fullNameTextEdit.Properties.NullValuePrompt");
            this.fullNameTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("fullNameTextEdit.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // passwordTextEdit
            // 
            resources.ApplyResources(this.passwordTextEdit, "passwordTextEdit");
            this.passwordTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userListBindingSource, "Password", true));
            this.passwordTextEdit.Name = "passwordTextEdit";
            this.passwordTextEdit.Properties.AccessibleDescription = resources.GetString("passwordTextEdit.Properties.AccessibleDescription");
            this.passwordTextEdit.Properties.AccessibleName = resources.GetString("passwordTextEdit.Properties.AccessibleName");
            this.passwordTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("passwordTextEdit.Properties.AutoHeight")));
            this.passwordTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("passwordTextEdit.Properties.Mask.AutoComplete")));
            this.passwordTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("passwordTextEdit.Properties.Mask.BeepOnError")));
            this.passwordTextEdit.Properties.Mask.EditMask = resources.GetString("passwordTextEdit.Properties.Mask.EditMask");
            this.passwordTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("passwordTextEdit.Properties.Mask.IgnoreMaskBlank")));
            this.passwordTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("passwordTextEdit.Properties.Mask.MaskType")));
            this.passwordTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("passwordTextEdit.Properties.Mask.PlaceHolder")));
            this.passwordTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("passwordTextEdit.Properties.Mask.SaveLiteral")));
            this.passwordTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("passwordTextEdit.Properties.Mask.ShowPlaceHolders")));
            this.passwordTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("passwordTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.passwordTextEdit.Properties.NullValuePrompt = resources.GetString("passwordTextEdit.Properties.NullValuePrompt");
            this.passwordTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("passwordTextEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.passwordTextEdit.Properties.PasswordChar = '*';
            // 
            // userNameTextEdit
            // 
            resources.ApplyResources(this.userNameTextEdit, "userNameTextEdit");
            this.userNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userListBindingSource, "UserName", true));
            this.userNameTextEdit.Name = "userNameTextEdit";
            this.userNameTextEdit.Properties.AccessibleDescription = resources.GetString("userNameTextEdit.Properties.AccessibleDescription");
            this.userNameTextEdit.Properties.AccessibleName = resources.GetString("userNameTextEdit.Properties.AccessibleName");
            this.userNameTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("userNameTextEdit.Properties.AutoHeight")));
            this.userNameTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("userNameTextEdit.Properties.Mask.AutoComplete")));
            this.userNameTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("userNameTextEdit.Properties.Mask.BeepOnError")));
            this.userNameTextEdit.Properties.Mask.EditMask = resources.GetString("userNameTextEdit.Properties.Mask.EditMask");
            this.userNameTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("userNameTextEdit.Properties.Mask.IgnoreMaskBlank")));
            this.userNameTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("userNameTextEdit.Properties.Mask.MaskType")));
            this.userNameTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("userNameTextEdit.Properties.Mask.PlaceHolder")));
            this.userNameTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("userNameTextEdit.Properties.Mask.SaveLiteral")));
            this.userNameTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("userNameTextEdit.Properties.Mask.ShowPlaceHolders")));
            this.userNameTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("userNameTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.userNameTextEdit.Properties.NullValuePrompt = resources.GetString("userNameTextEdit.Properties.NullValuePrompt");
            this.userNameTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("userNameTextEdit.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // userListTableAdapter
            // 
            this.userListTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.UpdateOrder = Normevex.Datasets.DataSetUserListTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.UserListTableAdapter = this.userListTableAdapter;
            // 
            // securityLevelTableAdapter
            // 
            this.securityLevelTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager1
            // 
            this.tableAdapterManager1.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager1.SecurityLevelTableAdapter = this.securityLevelTableAdapter;
            this.tableAdapterManager1.UpdateOrder = Normevex.Datasets.DataSetSecurityLevelTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // dlgAppUserProfile
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAppUserProfile";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.userListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetUserList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.securityLevelIdLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.securityLevelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSecurityLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isActiveCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extensionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telephoneTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fullNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userNameTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only stores the user name. Nothing is read from the database until OnShown runs.
        /// </summary>
        public dlgAppUserProfile(String userName)
        {
            InitializeComponent();
            this.UserName = userName;
            // Puts the checkbox at the bottom of the panel's z-order, so any overlapping control
            // draws over it.
            this.defaultUserCheckBox.SendToBack();
        }
        
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Groups load first so the lookup already has rows when the user's SecurityLevelId
            // arrives, and can show the group name.
            LoadGroupsList();
            LoadList();
        }
        
        /// <summary>
        /// Load and decrypt errors share one catch. If Decrypt throws, the box keeps the ciphertext
        /// and the message is shown.
        /// </summary>
        public void LoadList()
        {
            try
            {
                // The string is set before Open on every call, so each load reads the current
                // setting.
                userListTableAdapter.Connection.ConnectionString = Properties.Settings.Default.ConnectionStringBulkemailsDB;
                userListTableAdapter.Connection.Open();
                // The Password binding puts the stored ciphertext into the text box. The next
                // lines replace it with plaintext for display.
                userListTableAdapter.FillByUserName(dataSetUserList.UserList, this.UserName);
                // The default user's record locks the user name and active flag.
                this.EnableAdminField();
                // Decrypts the trimmed text of the box, not the row's column.
                String passwd = passwordTextEdit.Text.Trim();
                passwd = LansaLorActivationLib.StringAndFileCrypto.Decrypt(passwd, 
                    Properties.Settings.Default.LoginPass);
                this.passwordTextEdit.Text = passwd;
            }
            catch (Exception ex) 
            {
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Close runs even when Open or the fill threw.
                if (userListTableAdapter.Connection != null)
                {
                    // The adapter was opened by hand here, so it is closed here too.
                    userListTableAdapter.Connection.Close();
                }
            }
        }

        /// <summary>
        /// ClearBeforeFill is true on this adapter, so a refill replaces the old rows instead of
        /// adding to them.
        /// </summary>
        public void LoadGroupsList()
        {
            try
            {
                this.securityLevelTableAdapter.Connection.ConnectionString = Properties.Settings.Default.ConnectionStringBulkemailsDB;
                this.securityLevelTableAdapter.Connection.Open();
                this.securityLevelTableAdapter.Fill(this.dataSetSecurityLevel.SecurityLevel);
                
            }catch(Exception ex){
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }finally{
                if (this.securityLevelTableAdapter.Connection != null)
                {
                    this.securityLevelTableAdapter.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Commits pending edits into the dataset and saves with the manager's current connection.
        /// There is no try block here, so a save error propagates to the caller.
        /// </summary>
        private void sMTPServersSettingBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.Validate();
            this.userListBindingSource.EndEdit();
            this.tableAdapterManager.UpdateAll(this.dataSetUserList);
        }
       
        /// <summary>
        /// Leaves the dialog open whether or not the save succeeds, because ApplyChanges shows its
        /// own errors.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (CanSave())
            {
                //apply
                this.ApplyChanges();
            }
        }

        /// <summary>
        /// Short-circuit order means ApplyChanges runs only after CanSave passes. On either failure
        /// the dialog stays open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!CanSave() || !ApplyChanges())
                return;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Closing comes from btnCancel.DialogResult being Cancel, so the handler needs no body.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the user name is required. A name made only of spaces passes, because IsNullOrEmpty
        /// does not trim.
        /// </summary>
        private bool CanSave()
        {
            if (string.IsNullOrEmpty(userNameTextEdit.Text))
            {
                MessageBox.Show(this, Properties.Resources.UserNameISRequired, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true only when UpdateAll completes without throwing.
        /// </summary>
        private bool ApplyChanges()
        {
            // The password is trimmed, so leading and trailing spaces are never stored.
            String passwd = passwordTextEdit.Text.Trim();
            try
            {
                // Reads the same trimmed text again. passwd keeps the plaintext for restoring the
                // box later.
                String encrypted = passwordTextEdit.Text.Trim();
                encrypted = LansaLorActivationLib.StringAndFileCrypto.Encrypt(encrypted, 
                    Properties.Settings.Default.LoginPass);
                // The ciphertext must be in the box before Validate and EndEdit, because the
                // binding copies the box text into the row. Swapping these steps would save
                // plaintext.
                this.passwordTextEdit.Text = encrypted;

                this.Validate();
                this.userListBindingSource.EndEdit();
            
                tableAdapterManager.Connection.ConnectionString = Properties.Settings.Default.ConnectionStringBulkemailsDB;
                // Opened here and closed in the finally block, whether UpdateAll succeeds or
                // throws.
                tableAdapterManager.Connection.Open();
                tableAdapterManager.UpdateAll(this.dataSetUserList);

                // This restores the plaintext so the box stays readable after Apply. If the save
                // throws, the catch restores it, so a retry does not encrypt the ciphertext.
                this.passwordTextEdit.Text = passwd;

                return true;
            }
            catch (Exception ex) 
            {
                this.passwordTextEdit.Text = passwd;
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (tableAdapterManager.Connection != null)
                {
                    tableAdapterManager.Connection.Close();
                }
            }
            // Reached only through the catch, since the try returns true.
            return false;
        }

        /// <summary>
        /// Prepares a new row. The lookup gets a fixed Guid as its group, the panel is enabled and
        /// the default-user box is cleared. EnableAdminField then enables the user name and active
        /// flag.
        /// </summary>
        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            Guid DefaultGrup = new Guid("74bd0bab-81c7-4ff1-a49d-526283cd5eee");
            securityLevelIdLookUpEdit.EditValue = DefaultGrup;
            
            this.panelControl2.Enabled = true;
            this.defaultUserCheckBox.Checked = false;
            EnableAdminField();
        }

        /// <summary>
        /// Reads the checkbox rather than the row. It must run after binding has set the checkbox,
        /// as in LoadList after FillByUserName.
        /// </summary>
        private void EnableAdminField()
        {
            // Checked means this is the default user.
            this.userNameTextEdit.Enabled = !this.defaultUserCheckBox.Checked;
            this.isActiveCheckEdit.Enabled = !this.defaultUserCheckBox.Checked;
        }

        
        private void sMTPServersSettingGridControl_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
        }

        /// <summary>
        /// Applies the same locking as EnableAdminField and also disables the security group box
        /// for the default user.
        /// </summary>
        private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            this.groupControl1.Enabled = !this.defaultUserCheckBox.Checked;
            this.userNameTextEdit.Enabled = !this.defaultUserCheckBox.Checked;
            this.isActiveCheckEdit.Enabled = !this.defaultUserCheckBox.Checked;

        }

        /// <summary>
        /// Uses the same commit-and-save steps as the other navigator save handlers.
        /// </summary>
        private void pickDirectoriesBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.Validate();
            this.userListBindingSource.EndEdit();
            this.tableAdapterManager.UpdateAll(this.dataSetUserList);
        }

        /// <summary>
        /// Commits through userListBindingSource and saves dataSetUserList, not the security-level
        /// dataset.
        /// </summary>
        private void securityLevelBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.Validate();
            this.userListBindingSource.EndEdit();
            this.tableAdapterManager.UpdateAll(this.dataSetUserList);
        }

        /// <summary>
        /// The panel is enabled only while the default-user box is checked. When it is checked, the
        /// group, user name and active controls inside are disabled.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.panelControl2.Enabled = this.defaultUserCheckBox.Checked;
            this.groupControl1.Enabled = !this.defaultUserCheckBox.Checked;
            this.userNameTextEdit.Enabled = !this.defaultUserCheckBox.Checked;
            this.isActiveCheckEdit.Enabled = !this.defaultUserCheckBox.Checked;

        }

        /// <summary>
        /// Uses the same commit-and-save steps as the other navigator save handlers.
        /// </summary>
        private void userListBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            this.Validate();
            this.userListBindingSource.EndEdit();
            this.tableAdapterManager.UpdateAll(this.dataSetUserList);
        }

        private void securityLevelIdLookUpEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 1 is the second button added to Buttons. Other buttons keep the lookup's
            // normal behaviour.
            if (e.Button.Index == 1)
            {
                // Lets pending messages run before the cursor changes and the modal editor opens.
                Application.DoEvents();

                Cursor.Current = Cursors.WaitCursor;

                // ShowDialog does not dispose a modal form, so using releases the editor as soon
                // as it closes.
                using( dlgAppFeatureSecurityGroup dlgUserFeatures = new dlgAppFeatureSecurityGroup())
                {
                    dlgUserFeatures.ShowDialog(this);
                }

                // Reloads the groups after the editor closes, so added or renamed groups show up
                // in the lookup.
                LoadGroupsList();

                // Resetting the cursor after the reload keeps it busy through the refill.
                Cursor.Current = Cursors.Default;

            }

        }

    }
}

namespace UnhandledException.mantisconnectBT {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MantisConnectBinding", Namespace="http://futureware.biz/mantisconnect")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(FilterData))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CustomFieldDefinitionData))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProjectAttachmentData))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IssueHeaderData))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CustomFieldValueForIssueData))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AttachmentData))]
    public class MantisConnect : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback mc_versionOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_enum_statusOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_enum_prioritiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_enum_severitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_enum_reproducibilitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_enum_projectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_enum_etasOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_enum_resolutionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_enum_access_levelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_enum_project_statusOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_enum_project_view_statesOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_enum_view_statesOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_enum_custom_field_typesOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_enum_getOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_issue_existsOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_issue_getOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_issue_get_biggest_idOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_issue_get_id_from_summaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_issue_addOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_issue_updateOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_issue_deleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_issue_note_addOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_issue_note_deleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_issue_note_updateOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_issue_relationship_addOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_issue_relationship_deleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_issue_attachment_addOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_issue_attachment_deleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_issue_attachment_getOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_addOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_deleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_updateOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_get_id_from_nameOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_get_issuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_get_issue_headersOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_get_usersOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_projects_get_user_accessibleOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_get_categoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_add_categoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_delete_categoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_rename_category_by_nameOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_get_versionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_version_addOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_version_updateOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_version_deleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_get_released_versionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_get_unreleased_versionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_get_attachmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_get_custom_fieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_attachment_getOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_attachment_addOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_attachment_deleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_project_get_all_subprojectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_filter_getOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_filter_get_issuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_filter_get_issue_headersOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_config_get_stringOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_issue_checkinOperationCompleted;
        
        private System.Threading.SendOrPostCallback mc_user_pref_get_prefOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public MantisConnect() {
            this.Url = global::UnhandledException.Properties.Settings.Default.UnhandledException_mantisconnectBT_MantisConnect;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event mc_versionCompletedEventHandler mc_versionCompleted;
        
        public event mc_enum_statusCompletedEventHandler mc_enum_statusCompleted;
        
        public event mc_enum_prioritiesCompletedEventHandler mc_enum_prioritiesCompleted;
        
        public event mc_enum_severitiesCompletedEventHandler mc_enum_severitiesCompleted;
        
        public event mc_enum_reproducibilitiesCompletedEventHandler mc_enum_reproducibilitiesCompleted;
        
        public event mc_enum_projectionsCompletedEventHandler mc_enum_projectionsCompleted;
        
        public event mc_enum_etasCompletedEventHandler mc_enum_etasCompleted;
        
        public event mc_enum_resolutionsCompletedEventHandler mc_enum_resolutionsCompleted;
        
        public event mc_enum_access_levelsCompletedEventHandler mc_enum_access_levelsCompleted;
        
        public event mc_enum_project_statusCompletedEventHandler mc_enum_project_statusCompleted;
        
        public event mc_enum_project_view_statesCompletedEventHandler mc_enum_project_view_statesCompleted;
        
        public event mc_enum_view_statesCompletedEventHandler mc_enum_view_statesCompleted;
        
        public event mc_enum_custom_field_typesCompletedEventHandler mc_enum_custom_field_typesCompleted;
        
        public event mc_enum_getCompletedEventHandler mc_enum_getCompleted;
        
        public event mc_issue_existsCompletedEventHandler mc_issue_existsCompleted;
        
        public event mc_issue_getCompletedEventHandler mc_issue_getCompleted;
        
        public event mc_issue_get_biggest_idCompletedEventHandler mc_issue_get_biggest_idCompleted;
        
        public event mc_issue_get_id_from_summaryCompletedEventHandler mc_issue_get_id_from_summaryCompleted;
        
        public event mc_issue_addCompletedEventHandler mc_issue_addCompleted;
        
        public event mc_issue_updateCompletedEventHandler mc_issue_updateCompleted;
        
        public event mc_issue_deleteCompletedEventHandler mc_issue_deleteCompleted;
        
        public event mc_issue_note_addCompletedEventHandler mc_issue_note_addCompleted;
        
        public event mc_issue_note_deleteCompletedEventHandler mc_issue_note_deleteCompleted;
        
        public event mc_issue_note_updateCompletedEventHandler mc_issue_note_updateCompleted;
        
        public event mc_issue_relationship_addCompletedEventHandler mc_issue_relationship_addCompleted;
        
        public event mc_issue_relationship_deleteCompletedEventHandler mc_issue_relationship_deleteCompleted;
        
        public event mc_issue_attachment_addCompletedEventHandler mc_issue_attachment_addCompleted;
        
        public event mc_issue_attachment_deleteCompletedEventHandler mc_issue_attachment_deleteCompleted;
        
        public event mc_issue_attachment_getCompletedEventHandler mc_issue_attachment_getCompleted;
        
        public event mc_project_addCompletedEventHandler mc_project_addCompleted;
        
        public event mc_project_deleteCompletedEventHandler mc_project_deleteCompleted;
        
        public event mc_project_updateCompletedEventHandler mc_project_updateCompleted;
        
        public event mc_project_get_id_from_nameCompletedEventHandler mc_project_get_id_from_nameCompleted;
        
        public event mc_project_get_issuesCompletedEventHandler mc_project_get_issuesCompleted;
        
        public event mc_project_get_issue_headersCompletedEventHandler mc_project_get_issue_headersCompleted;
        
        public event mc_project_get_usersCompletedEventHandler mc_project_get_usersCompleted;
        
        public event mc_projects_get_user_accessibleCompletedEventHandler mc_projects_get_user_accessibleCompleted;
        
        public event mc_project_get_categoriesCompletedEventHandler mc_project_get_categoriesCompleted;
        
        public event mc_project_add_categoryCompletedEventHandler mc_project_add_categoryCompleted;
        
        public event mc_project_delete_categoryCompletedEventHandler mc_project_delete_categoryCompleted;
        
        public event mc_project_rename_category_by_nameCompletedEventHandler mc_project_rename_category_by_nameCompleted;
        
        public event mc_project_get_versionsCompletedEventHandler mc_project_get_versionsCompleted;
        
        public event mc_project_version_addCompletedEventHandler mc_project_version_addCompleted;
        
        public event mc_project_version_updateCompletedEventHandler mc_project_version_updateCompleted;
        
        public event mc_project_version_deleteCompletedEventHandler mc_project_version_deleteCompleted;
        
        public event mc_project_get_released_versionsCompletedEventHandler mc_project_get_released_versionsCompleted;
        
        public event mc_project_get_unreleased_versionsCompletedEventHandler mc_project_get_unreleased_versionsCompleted;
        
        public event mc_project_get_attachmentsCompletedEventHandler mc_project_get_attachmentsCompleted;
        
        public event mc_project_get_custom_fieldsCompletedEventHandler mc_project_get_custom_fieldsCompleted;
        
        public event mc_project_attachment_getCompletedEventHandler mc_project_attachment_getCompleted;
        
        public event mc_project_attachment_addCompletedEventHandler mc_project_attachment_addCompleted;
        
        public event mc_project_attachment_deleteCompletedEventHandler mc_project_attachment_deleteCompleted;
        
        public event mc_project_get_all_subprojectsCompletedEventHandler mc_project_get_all_subprojectsCompleted;
        
        public event mc_filter_getCompletedEventHandler mc_filter_getCompleted;
        
        public event mc_filter_get_issuesCompletedEventHandler mc_filter_get_issuesCompleted;
        
        public event mc_filter_get_issue_headersCompletedEventHandler mc_filter_get_issue_headersCompleted;
        
        public event mc_config_get_stringCompletedEventHandler mc_config_get_stringCompleted;
        
        public event mc_issue_checkinCompletedEventHandler mc_issue_checkinCompleted;
        
        public event mc_user_pref_get_prefCompletedEventHandler mc_user_pref_get_prefCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_version", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string mc_version() {
            object[] results = this.Invoke("mc_version", new object[0]);
            return ((string)(results[0]));
        }
        
        public void mc_versionAsync() {
            this.mc_versionAsync(null);
        }
        
        public void mc_versionAsync(object userState) {
            if ((this.mc_versionOperationCompleted == null)) {
                this.mc_versionOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_versionOperationCompleted);
            }
            this.InvokeAsync("mc_version", new object[0], this.mc_versionOperationCompleted, userState);
        }
        
        private void Onmc_versionOperationCompleted(object arg) {
            if ((this.mc_versionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_versionCompleted(this, new mc_versionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_enum_status", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ObjectRef[] mc_enum_status(string username, string password) {
            object[] results = this.Invoke("mc_enum_status", new object[] {
                        username,
                        password});
            return ((ObjectRef[])(results[0]));
        }
        
        public void mc_enum_statusAsync(string username, string password) {
            this.mc_enum_statusAsync(username, password, null);
        }
        
        public void mc_enum_statusAsync(string username, string password, object userState) {
            if ((this.mc_enum_statusOperationCompleted == null)) {
                this.mc_enum_statusOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_enum_statusOperationCompleted);
            }
            this.InvokeAsync("mc_enum_status", new object[] {
                        username,
                        password}, this.mc_enum_statusOperationCompleted, userState);
        }
        
        private void Onmc_enum_statusOperationCompleted(object arg) {
            if ((this.mc_enum_statusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_enum_statusCompleted(this, new mc_enum_statusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_enum_priorities", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ObjectRef[] mc_enum_priorities(string username, string password) {
            object[] results = this.Invoke("mc_enum_priorities", new object[] {
                        username,
                        password});
            return ((ObjectRef[])(results[0]));
        }
        
        public void mc_enum_prioritiesAsync(string username, string password) {
            this.mc_enum_prioritiesAsync(username, password, null);
        }
        
        public void mc_enum_prioritiesAsync(string username, string password, object userState) {
            if ((this.mc_enum_prioritiesOperationCompleted == null)) {
                this.mc_enum_prioritiesOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_enum_prioritiesOperationCompleted);
            }
            this.InvokeAsync("mc_enum_priorities", new object[] {
                        username,
                        password}, this.mc_enum_prioritiesOperationCompleted, userState);
        }
        
        private void Onmc_enum_prioritiesOperationCompleted(object arg) {
            if ((this.mc_enum_prioritiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_enum_prioritiesCompleted(this, new mc_enum_prioritiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_enum_severities", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ObjectRef[] mc_enum_severities(string username, string password) {
            object[] results = this.Invoke("mc_enum_severities", new object[] {
                        username,
                        password});
            return ((ObjectRef[])(results[0]));
        }
        
        public void mc_enum_severitiesAsync(string username, string password) {
            this.mc_enum_severitiesAsync(username, password, null);
        }
        
        public void mc_enum_severitiesAsync(string username, string password, object userState) {
            if ((this.mc_enum_severitiesOperationCompleted == null)) {
                this.mc_enum_severitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_enum_severitiesOperationCompleted);
            }
            this.InvokeAsync("mc_enum_severities", new object[] {
                        username,
                        password}, this.mc_enum_severitiesOperationCompleted, userState);
        }
        
        private void Onmc_enum_severitiesOperationCompleted(object arg) {
            if ((this.mc_enum_severitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_enum_severitiesCompleted(this, new mc_enum_severitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_enum_reproducibili" +
            "ties", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ObjectRef[] mc_enum_reproducibilities(string username, string password) {
            object[] results = this.Invoke("mc_enum_reproducibilities", new object[] {
                        username,
                        password});
            return ((ObjectRef[])(results[0]));
        }
        
        public void mc_enum_reproducibilitiesAsync(string username, string password) {
            this.mc_enum_reproducibilitiesAsync(username, password, null);
        }
        
        public void mc_enum_reproducibilitiesAsync(string username, string password, object userState) {
            if ((this.mc_enum_reproducibilitiesOperationCompleted == null)) {
                this.mc_enum_reproducibilitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_enum_reproducibilitiesOperationCompleted);
            }
            this.InvokeAsync("mc_enum_reproducibilities", new object[] {
                        username,
                        password}, this.mc_enum_reproducibilitiesOperationCompleted, userState);
        }
        
        private void Onmc_enum_reproducibilitiesOperationCompleted(object arg) {
            if ((this.mc_enum_reproducibilitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_enum_reproducibilitiesCompleted(this, new mc_enum_reproducibilitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_enum_projections", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ObjectRef[] mc_enum_projections(string username, string password) {
            object[] results = this.Invoke("mc_enum_projections", new object[] {
                        username,
                        password});
            return ((ObjectRef[])(results[0]));
        }
        
        public void mc_enum_projectionsAsync(string username, string password) {
            this.mc_enum_projectionsAsync(username, password, null);
        }
        
        public void mc_enum_projectionsAsync(string username, string password, object userState) {
            if ((this.mc_enum_projectionsOperationCompleted == null)) {
                this.mc_enum_projectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_enum_projectionsOperationCompleted);
            }
            this.InvokeAsync("mc_enum_projections", new object[] {
                        username,
                        password}, this.mc_enum_projectionsOperationCompleted, userState);
        }
        
        private void Onmc_enum_projectionsOperationCompleted(object arg) {
            if ((this.mc_enum_projectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_enum_projectionsCompleted(this, new mc_enum_projectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_enum_etas", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ObjectRef[] mc_enum_etas(string username, string password) {
            object[] results = this.Invoke("mc_enum_etas", new object[] {
                        username,
                        password});
            return ((ObjectRef[])(results[0]));
        }
        
        public void mc_enum_etasAsync(string username, string password) {
            this.mc_enum_etasAsync(username, password, null);
        }
        
        public void mc_enum_etasAsync(string username, string password, object userState) {
            if ((this.mc_enum_etasOperationCompleted == null)) {
                this.mc_enum_etasOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_enum_etasOperationCompleted);
            }
            this.InvokeAsync("mc_enum_etas", new object[] {
                        username,
                        password}, this.mc_enum_etasOperationCompleted, userState);
        }
        
        private void Onmc_enum_etasOperationCompleted(object arg) {
            if ((this.mc_enum_etasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_enum_etasCompleted(this, new mc_enum_etasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_enum_resolutions", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ObjectRef[] mc_enum_resolutions(string username, string password) {
            object[] results = this.Invoke("mc_enum_resolutions", new object[] {
                        username,
                        password});
            return ((ObjectRef[])(results[0]));
        }
        
        public void mc_enum_resolutionsAsync(string username, string password) {
            this.mc_enum_resolutionsAsync(username, password, null);
        }
        
        public void mc_enum_resolutionsAsync(string username, string password, object userState) {
            if ((this.mc_enum_resolutionsOperationCompleted == null)) {
                this.mc_enum_resolutionsOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_enum_resolutionsOperationCompleted);
            }
            this.InvokeAsync("mc_enum_resolutions", new object[] {
                        username,
                        password}, this.mc_enum_resolutionsOperationCompleted, userState);
        }
        
        private void Onmc_enum_resolutionsOperationCompleted(object arg) {
            if ((this.mc_enum_resolutionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_enum_resolutionsCompleted(this, new mc_enum_resolutionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_enum_access_levels" +
            "", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ObjectRef[] mc_enum_access_levels(string username, string password) {
            object[] results = this.Invoke("mc_enum_access_levels", new object[] {
                        username,
                        password});
            return ((ObjectRef[])(results[0]));
        }
        
        public void mc_enum_access_levelsAsync(string username, string password) {
            this.mc_enum_access_levelsAsync(username, password, null);
        }
        
        public void mc_enum_access_levelsAsync(string username, string password, object userState) {
            if ((this.mc_enum_access_levelsOperationCompleted == null)) {
                this.mc_enum_access_levelsOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_enum_access_levelsOperationCompleted);
            }
            this.InvokeAsync("mc_enum_access_levels", new object[] {
                        username,
                        password}, this.mc_enum_access_levelsOperationCompleted, userState);
        }
        
        private void Onmc_enum_access_levelsOperationCompleted(object arg) {
            if ((this.mc_enum_access_levelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_enum_access_levelsCompleted(this, new mc_enum_access_levelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_enum_project_status" +
            "", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ObjectRef[] mc_enum_project_status(string username, string password) {
            object[] results = this.Invoke("mc_enum_project_status", new object[] {
                        username,
                        password});
            return ((ObjectRef[])(results[0]));
        }
        
        public void mc_enum_project_statusAsync(string username, string password) {
            this.mc_enum_project_statusAsync(username, password, null);
        }
        
        public void mc_enum_project_statusAsync(string username, string password, object userState) {
            if ((this.mc_enum_project_statusOperationCompleted == null)) {
                this.mc_enum_project_statusOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_enum_project_statusOperationCompleted);
            }
            this.InvokeAsync("mc_enum_project_status", new object[] {
                        username,
                        password}, this.mc_enum_project_statusOperationCompleted, userState);
        }
        
        private void Onmc_enum_project_statusOperationCompleted(object arg) {
            if ((this.mc_enum_project_statusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_enum_project_statusCompleted(this, new mc_enum_project_statusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_enum_project_view_st" +
            "ates", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ObjectRef[] mc_enum_project_view_states(string username, string password) {
            object[] results = this.Invoke("mc_enum_project_view_states", new object[] {
                        username,
                        password});
            return ((ObjectRef[])(results[0]));
        }
        
        public void mc_enum_project_view_statesAsync(string username, string password) {
            this.mc_enum_project_view_statesAsync(username, password, null);
        }
        
        public void mc_enum_project_view_statesAsync(string username, string password, object userState) {
            if ((this.mc_enum_project_view_statesOperationCompleted == null)) {
                this.mc_enum_project_view_statesOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_enum_project_view_statesOperationCompleted);
            }
            this.InvokeAsync("mc_enum_project_view_states", new object[] {
                        username,
                        password}, this.mc_enum_project_view_statesOperationCompleted, userState);
        }
        
        private void Onmc_enum_project_view_statesOperationCompleted(object arg) {
            if ((this.mc_enum_project_view_statesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_enum_project_view_statesCompleted(this, new mc_enum_project_view_statesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_enum_view_states" +
            "", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ObjectRef[] mc_enum_view_states(string username, string password) {
            object[] results = this.Invoke("mc_enum_view_states", new object[] {
                        username,
                        password});
            return ((ObjectRef[])(results[0]));
        }
        
        public void mc_enum_view_statesAsync(string username, string password) {
            this.mc_enum_view_statesAsync(username, password, null);
        }
        
        public void mc_enum_view_statesAsync(string username, string password, object userState) {
            if ((this.mc_enum_view_statesOperationCompleted == null)) {
                this.mc_enum_view_statesOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_enum_view_statesOperationCompleted);
            }
            this.InvokeAsync("mc_enum_view_states", new object[] {
                        username,
                        password}, this.mc_enum_view_statesOperationCompleted, userState);
        }
        
        private void Onmc_enum_view_statesOperationCompleted(object arg) {
            if ((this.mc_enum_view_statesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_enum_view_statesCompleted(this, new mc_enum_view_statesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_enum_custom_field_" +
            "types", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ObjectRef[] mc_enum_custom_field_types(string username, string password) {
            object[] results = this.Invoke("mc_enum_custom_field_types", new object[] {
                        username,
                        password});
            return ((ObjectRef[])(results[0]));
        }
        
        public void mc_enum_custom_field_typesAsync(string username, string password) {
            this.mc_enum_custom_field_typesAsync(username, password, null);
        }
        
        public void mc_enum_custom_field_typesAsync(string username, string password, object userState) {
            if ((this.mc_enum_custom_field_typesOperationCompleted == null)) {
                this.mc_enum_custom_field_typesOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_enum_custom_field_typesOperationCompleted);
            }
            this.InvokeAsync("mc_enum_custom_field_types", new object[] {
                        username,
                        password}, this.mc_enum_custom_field_typesOperationCompleted, userState);
        }
        
        private void Onmc_enum_custom_field_typesOperationCompleted(object arg) {
            if ((this.mc_enum_custom_field_typesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_enum_custom_field_typesCompleted(this, new mc_enum_custom_field_typesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_enum_get", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string mc_enum_get(string username, string password, string enumeration) {
            object[] results = this.Invoke("mc_enum_get", new object[] {
                        username,
                        password,
                        enumeration});
            return ((string)(results[0]));
        }
        
        public void mc_enum_getAsync(string username, string password, string enumeration) {
            this.mc_enum_getAsync(username, password, enumeration, null);
        }
        
        public void mc_enum_getAsync(string username, string password, string enumeration, object userState) {
            if ((this.mc_enum_getOperationCompleted == null)) {
                this.mc_enum_getOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_enum_getOperationCompleted);
            }
            this.InvokeAsync("mc_enum_get", new object[] {
                        username,
                        password,
                        enumeration}, this.mc_enum_getOperationCompleted, userState);
        }
        
        private void Onmc_enum_getOperationCompleted(object arg) {
            if ((this.mc_enum_getCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_enum_getCompleted(this, new mc_enum_getCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_issue_exists", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool mc_issue_exists(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id) {
            object[] results = this.Invoke("mc_issue_exists", new object[] {
                        username,
                        password,
                        issue_id});
            return ((bool)(results[0]));
        }
        
        public void mc_issue_existsAsync(string username, string password, string issue_id) {
            this.mc_issue_existsAsync(username, password, issue_id, null);
        }
        
        public void mc_issue_existsAsync(string username, string password, string issue_id, object userState) {
            if ((this.mc_issue_existsOperationCompleted == null)) {
                this.mc_issue_existsOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_issue_existsOperationCompleted);
            }
            this.InvokeAsync("mc_issue_exists", new object[] {
                        username,
                        password,
                        issue_id}, this.mc_issue_existsOperationCompleted, userState);
        }
        
        private void Onmc_issue_existsOperationCompleted(object arg) {
            if ((this.mc_issue_existsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_issue_existsCompleted(this, new mc_issue_existsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_issue_get", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public IssueData mc_issue_get(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id) {
            object[] results = this.Invoke("mc_issue_get", new object[] {
                        username,
                        password,
                        issue_id});
            return ((IssueData)(results[0]));
        }
        
        public void mc_issue_getAsync(string username, string password, string issue_id) {
            this.mc_issue_getAsync(username, password, issue_id, null);
        }
        
        public void mc_issue_getAsync(string username, string password, string issue_id, object userState) {
            if ((this.mc_issue_getOperationCompleted == null)) {
                this.mc_issue_getOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_issue_getOperationCompleted);
            }
            this.InvokeAsync("mc_issue_get", new object[] {
                        username,
                        password,
                        issue_id}, this.mc_issue_getOperationCompleted, userState);
        }
        
        private void Onmc_issue_getOperationCompleted(object arg) {
            if ((this.mc_issue_getCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_issue_getCompleted(this, new mc_issue_getCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_issue_get_biggest_" +
            "id", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return", DataType="integer")]
        public string mc_issue_get_biggest_id(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id) {
            object[] results = this.Invoke("mc_issue_get_biggest_id", new object[] {
                        username,
                        password,
                        project_id});
            return ((string)(results[0]));
        }
        
        public void mc_issue_get_biggest_idAsync(string username, string password, string project_id) {
            this.mc_issue_get_biggest_idAsync(username, password, project_id, null);
        }
        
        public void mc_issue_get_biggest_idAsync(string username, string password, string project_id, object userState) {
            if ((this.mc_issue_get_biggest_idOperationCompleted == null)) {
                this.mc_issue_get_biggest_idOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_issue_get_biggest_idOperationCompleted);
            }
            this.InvokeAsync("mc_issue_get_biggest_id", new object[] {
                        username,
                        password,
                        project_id}, this.mc_issue_get_biggest_idOperationCompleted, userState);
        }
        
        private void Onmc_issue_get_biggest_idOperationCompleted(object arg) {
            if ((this.mc_issue_get_biggest_idCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_issue_get_biggest_idCompleted(this, new mc_issue_get_biggest_idCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_issue_get_id_from_" +
            "summary", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return", DataType="integer")]
        public string mc_issue_get_id_from_summary(string username, string password, string summary) {
            object[] results = this.Invoke("mc_issue_get_id_from_summary", new object[] {
                        username,
                        password,
                        summary});
            return ((string)(results[0]));
        }
        
        public void mc_issue_get_id_from_summaryAsync(string username, string password, string summary) {
            this.mc_issue_get_id_from_summaryAsync(username, password, summary, null);
        }
        
        public void mc_issue_get_id_from_summaryAsync(string username, string password, string summary, object userState) {
            if ((this.mc_issue_get_id_from_summaryOperationCompleted == null)) {
                this.mc_issue_get_id_from_summaryOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_issue_get_id_from_summaryOperationCompleted);
            }
            this.InvokeAsync("mc_issue_get_id_from_summary", new object[] {
                        username,
                        password,
                        summary}, this.mc_issue_get_id_from_summaryOperationCompleted, userState);
        }
        
        private void Onmc_issue_get_id_from_summaryOperationCompleted(object arg) {
            if ((this.mc_issue_get_id_from_summaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_issue_get_id_from_summaryCompleted(this, new mc_issue_get_id_from_summaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_issue_add", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return", DataType="integer")]
        public string mc_issue_add(string username, string password, IssueData issue) {
            object[] results = this.Invoke("mc_issue_add", new object[] {
                        username,
                        password,
                        issue});
            return ((string)(results[0]));
        }
        
        public void mc_issue_addAsync(string username, string password, IssueData issue) {
            this.mc_issue_addAsync(username, password, issue, null);
        }
        
        public void mc_issue_addAsync(string username, string password, IssueData issue, object userState) {
            if ((this.mc_issue_addOperationCompleted == null)) {
                this.mc_issue_addOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_issue_addOperationCompleted);
            }
            this.InvokeAsync("mc_issue_add", new object[] {
                        username,
                        password,
                        issue}, this.mc_issue_addOperationCompleted, userState);
        }
        
        private void Onmc_issue_addOperationCompleted(object arg) {
            if ((this.mc_issue_addCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_issue_addCompleted(this, new mc_issue_addCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_issue_update", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool mc_issue_update(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issueId, IssueData issue) {
            object[] results = this.Invoke("mc_issue_update", new object[] {
                        username,
                        password,
                        issueId,
                        issue});
            return ((bool)(results[0]));
        }
        
        public void mc_issue_updateAsync(string username, string password, string issueId, IssueData issue) {
            this.mc_issue_updateAsync(username, password, issueId, issue, null);
        }
        
        public void mc_issue_updateAsync(string username, string password, string issueId, IssueData issue, object userState) {
            if ((this.mc_issue_updateOperationCompleted == null)) {
                this.mc_issue_updateOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_issue_updateOperationCompleted);
            }
            this.InvokeAsync("mc_issue_update", new object[] {
                        username,
                        password,
                        issueId,
                        issue}, this.mc_issue_updateOperationCompleted, userState);
        }
        
        private void Onmc_issue_updateOperationCompleted(object arg) {
            if ((this.mc_issue_updateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_issue_updateCompleted(this, new mc_issue_updateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_issue_delete", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool mc_issue_delete(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id) {
            object[] results = this.Invoke("mc_issue_delete", new object[] {
                        username,
                        password,
                        issue_id});
            return ((bool)(results[0]));
        }
        
        public void mc_issue_deleteAsync(string username, string password, string issue_id) {
            this.mc_issue_deleteAsync(username, password, issue_id, null);
        }
        
        public void mc_issue_deleteAsync(string username, string password, string issue_id, object userState) {
            if ((this.mc_issue_deleteOperationCompleted == null)) {
                this.mc_issue_deleteOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_issue_deleteOperationCompleted);
            }
            this.InvokeAsync("mc_issue_delete", new object[] {
                        username,
                        password,
                        issue_id}, this.mc_issue_deleteOperationCompleted, userState);
        }
        
        private void Onmc_issue_deleteOperationCompleted(object arg) {
            if ((this.mc_issue_deleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_issue_deleteCompleted(this, new mc_issue_deleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_issue_note_add", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return", DataType="integer")]
        public string mc_issue_note_add(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, IssueNoteData note) {
            object[] results = this.Invoke("mc_issue_note_add", new object[] {
                        username,
                        password,
                        issue_id,
                        note});
            return ((string)(results[0]));
        }
        
        public void mc_issue_note_addAsync(string username, string password, string issue_id, IssueNoteData note) {
            this.mc_issue_note_addAsync(username, password, issue_id, note, null);
        }
        
        public void mc_issue_note_addAsync(string username, string password, string issue_id, IssueNoteData note, object userState) {
            if ((this.mc_issue_note_addOperationCompleted == null)) {
                this.mc_issue_note_addOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_issue_note_addOperationCompleted);
            }
            this.InvokeAsync("mc_issue_note_add", new object[] {
                        username,
                        password,
                        issue_id,
                        note}, this.mc_issue_note_addOperationCompleted, userState);
        }
        
        private void Onmc_issue_note_addOperationCompleted(object arg) {
            if ((this.mc_issue_note_addCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_issue_note_addCompleted(this, new mc_issue_note_addCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_issue_note_delete" +
            "", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool mc_issue_note_delete(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_note_id) {
            object[] results = this.Invoke("mc_issue_note_delete", new object[] {
                        username,
                        password,
                        issue_note_id});
            return ((bool)(results[0]));
        }
        
        public void mc_issue_note_deleteAsync(string username, string password, string issue_note_id) {
            this.mc_issue_note_deleteAsync(username, password, issue_note_id, null);
        }
        
        public void mc_issue_note_deleteAsync(string username, string password, string issue_note_id, object userState) {
            if ((this.mc_issue_note_deleteOperationCompleted == null)) {
                this.mc_issue_note_deleteOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_issue_note_deleteOperationCompleted);
            }
            this.InvokeAsync("mc_issue_note_delete", new object[] {
                        username,
                        password,
                        issue_note_id}, this.mc_issue_note_deleteOperationCompleted, userState);
        }
        
        private void Onmc_issue_note_deleteOperationCompleted(object arg) {
            if ((this.mc_issue_note_deleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_issue_note_deleteCompleted(this, new mc_issue_note_deleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_issue_note_update" +
            "", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool mc_issue_note_update(string username, string password, IssueNoteData note) {
            object[] results = this.Invoke("mc_issue_note_update", new object[] {
                        username,
                        password,
                        note});
            return ((bool)(results[0]));
        }
        
        public void mc_issue_note_updateAsync(string username, string password, IssueNoteData note) {
            this.mc_issue_note_updateAsync(username, password, note, null);
        }
        
        public void mc_issue_note_updateAsync(string username, string password, IssueNoteData note, object userState) {
            if ((this.mc_issue_note_updateOperationCompleted == null)) {
                this.mc_issue_note_updateOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_issue_note_updateOperationCompleted);
            }
            this.InvokeAsync("mc_issue_note_update", new object[] {
                        username,
                        password,
                        note}, this.mc_issue_note_updateOperationCompleted, userState);
        }
        
        private void Onmc_issue_note_updateOperationCompleted(object arg) {
            if ((this.mc_issue_note_updateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_issue_note_updateCompleted(this, new mc_issue_note_updateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_issue_relationship" +
            "_add", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return", DataType="integer")]
        public string mc_issue_relationship_add(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, RelationshipData relationship) {
            object[] results = this.Invoke("mc_issue_relationship_add", new object[] {
                        username,
                        password,
                        issue_id,
                        relationship});
            return ((string)(results[0]));
        }
        
        public void mc_issue_relationship_addAsync(string username, string password, string issue_id, RelationshipData relationship) {
            this.mc_issue_relationship_addAsync(username, password, issue_id, relationship, null);
        }
        
        public void mc_issue_relationship_addAsync(string username, string password, string issue_id, RelationshipData relationship, object userState) {
            if ((this.mc_issue_relationship_addOperationCompleted == null)) {
                this.mc_issue_relationship_addOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_issue_relationship_addOperationCompleted);
            }
            this.InvokeAsync("mc_issue_relationship_add", new object[] {
                        username,
                        password,
                        issue_id,
                        relationship}, this.mc_issue_relationship_addOperationCompleted, userState);
        }
        
        private void Onmc_issue_relationship_addOperationCompleted(object arg) {
            if ((this.mc_issue_relationship_addCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_issue_relationship_addCompleted(this, new mc_issue_relationship_addCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_issue_relationship" +
            "_delete", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool mc_issue_relationship_delete(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string relationship_id) {
            object[] results = this.Invoke("mc_issue_relationship_delete", new object[] {
                        username,
                        password,
                        issue_id,
                        relationship_id});
            return ((bool)(results[0]));
        }
        
        public void mc_issue_relationship_deleteAsync(string username, string password, string issue_id, string relationship_id) {
            this.mc_issue_relationship_deleteAsync(username, password, issue_id, relationship_id, null);
        }
        
        public void mc_issue_relationship_deleteAsync(string username, string password, string issue_id, string relationship_id, object userState) {
            if ((this.mc_issue_relationship_deleteOperationCompleted == null)) {
                this.mc_issue_relationship_deleteOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_issue_relationship_deleteOperationCompleted);
            }
            this.InvokeAsync("mc_issue_relationship_delete", new object[] {
                        username,
                        password,
                        issue_id,
                        relationship_id}, this.mc_issue_relationship_deleteOperationCompleted, userState);
        }
        
        private void Onmc_issue_relationship_deleteOperationCompleted(object arg) {
            if ((this.mc_issue_relationship_deleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_issue_relationship_deleteCompleted(this, new mc_issue_relationship_deleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_issue_attachment" +
            "_add", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return", DataType="integer")]
        public string mc_issue_attachment_add(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, string name, string file_type, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] content) {
            object[] results = this.Invoke("mc_issue_attachment_add", new object[] {
                        username,
                        password,
                        issue_id,
                        name,
                        file_type,
                        content});
            return ((string)(results[0]));
        }
        
        public void mc_issue_attachment_addAsync(string username, string password, string issue_id, string name, string file_type, byte[] content) {
            this.mc_issue_attachment_addAsync(username, password, issue_id, name, file_type, content, null);
        }
        
        public void mc_issue_attachment_addAsync(string username, string password, string issue_id, string name, string file_type, byte[] content, object userState) {
            if ((this.mc_issue_attachment_addOperationCompleted == null)) {
                this.mc_issue_attachment_addOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_issue_attachment_addOperationCompleted);
            }
            this.InvokeAsync("mc_issue_attachment_add", new object[] {
                        username,
                        password,
                        issue_id,
                        name,
                        file_type,
                        content}, this.mc_issue_attachment_addOperationCompleted, userState);
        }
        
        private void Onmc_issue_attachment_addOperationCompleted(object arg) {
            if ((this.mc_issue_attachment_addCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_issue_attachment_addCompleted(this, new mc_issue_attachment_addCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_issue_attachment" +
            "_delete", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool mc_issue_attachment_delete(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_attachment_id) {
            object[] results = this.Invoke("mc_issue_attachment_delete", new object[] {
                        username,
                        password,
                        issue_attachment_id});
            return ((bool)(results[0]));
        }
        
        public void mc_issue_attachment_deleteAsync(string username, string password, string issue_attachment_id) {
            this.mc_issue_attachment_deleteAsync(username, password, issue_attachment_id, null);
        }
        
        public void mc_issue_attachment_deleteAsync(string username, string password, string issue_attachment_id, object userState) {
            if ((this.mc_issue_attachment_deleteOperationCompleted == null)) {
                this.mc_issue_attachment_deleteOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_issue_attachment_deleteOperationCompleted);
            }
            this.InvokeAsync("mc_issue_attachment_delete", new object[] {
                        username,
                        password,
                        issue_attachment_id}, this.mc_issue_attachment_deleteOperationCompleted, userState);
        }
        
        private void Onmc_issue_attachment_deleteOperationCompleted(object arg) {
            if ((this.mc_issue_attachment_deleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_issue_attachment_deleteCompleted(this, new mc_issue_attachment_deleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_issue_attachment" +
            "_get", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return", DataType="base64Binary")]
        public byte[] mc_issue_attachment_get(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_attachment_id) {
            object[] results = this.Invoke("mc_issue_attachment_get", new object[] {
                        username,
                        password,
                        issue_attachment_id});
            return ((byte[])(results[0]));
        }
        
        public void mc_issue_attachment_getAsync(string username, string password, string issue_attachment_id) {
            this.mc_issue_attachment_getAsync(username, password, issue_attachment_id, null);
        }
        
        public void mc_issue_attachment_getAsync(string username, string password, string issue_attachment_id, object userState) {
            if ((this.mc_issue_attachment_getOperationCompleted == null)) {
                this.mc_issue_attachment_getOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_issue_attachment_getOperationCompleted);
            }
            this.InvokeAsync("mc_issue_attachment_get", new object[] {
                        username,
                        password,
                        issue_attachment_id}, this.mc_issue_attachment_getOperationCompleted, userState);
        }
        
        private void Onmc_issue_attachment_getOperationCompleted(object arg) {
            if ((this.mc_issue_attachment_getCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_issue_attachment_getCompleted(this, new mc_issue_attachment_getCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_add", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return", DataType="integer")]
        public string mc_project_add(string username, string password, ProjectData project) {
            object[] results = this.Invoke("mc_project_add", new object[] {
                        username,
                        password,
                        project});
            return ((string)(results[0]));
        }
        
        public void mc_project_addAsync(string username, string password, ProjectData project) {
            this.mc_project_addAsync(username, password, project, null);
        }
        
        public void mc_project_addAsync(string username, string password, ProjectData project, object userState) {
            if ((this.mc_project_addOperationCompleted == null)) {
                this.mc_project_addOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_addOperationCompleted);
            }
            this.InvokeAsync("mc_project_add", new object[] {
                        username,
                        password,
                        project}, this.mc_project_addOperationCompleted, userState);
        }
        
        private void Onmc_project_addOperationCompleted(object arg) {
            if ((this.mc_project_addCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_addCompleted(this, new mc_project_addCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_delete", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool mc_project_delete(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id) {
            object[] results = this.Invoke("mc_project_delete", new object[] {
                        username,
                        password,
                        project_id});
            return ((bool)(results[0]));
        }
        
        public void mc_project_deleteAsync(string username, string password, string project_id) {
            this.mc_project_deleteAsync(username, password, project_id, null);
        }
        
        public void mc_project_deleteAsync(string username, string password, string project_id, object userState) {
            if ((this.mc_project_deleteOperationCompleted == null)) {
                this.mc_project_deleteOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_deleteOperationCompleted);
            }
            this.InvokeAsync("mc_project_delete", new object[] {
                        username,
                        password,
                        project_id}, this.mc_project_deleteOperationCompleted, userState);
        }
        
        private void Onmc_project_deleteOperationCompleted(object arg) {
            if ((this.mc_project_deleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_deleteCompleted(this, new mc_project_deleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_update", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool mc_project_update(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, ProjectData project) {
            object[] results = this.Invoke("mc_project_update", new object[] {
                        username,
                        password,
                        project_id,
                        project});
            return ((bool)(results[0]));
        }
        
        public void mc_project_updateAsync(string username, string password, string project_id, ProjectData project) {
            this.mc_project_updateAsync(username, password, project_id, project, null);
        }
        
        public void mc_project_updateAsync(string username, string password, string project_id, ProjectData project, object userState) {
            if ((this.mc_project_updateOperationCompleted == null)) {
                this.mc_project_updateOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_updateOperationCompleted);
            }
            this.InvokeAsync("mc_project_update", new object[] {
                        username,
                        password,
                        project_id,
                        project}, this.mc_project_updateOperationCompleted, userState);
        }
        
        private void Onmc_project_updateOperationCompleted(object arg) {
            if ((this.mc_project_updateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_updateCompleted(this, new mc_project_updateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_get_id_f" +
            "rom_name", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return", DataType="integer")]
        public string mc_project_get_id_from_name(string username, string password, string project_name) {
            object[] results = this.Invoke("mc_project_get_id_from_name", new object[] {
                        username,
                        password,
                        project_name});
            return ((string)(results[0]));
        }
        
        public void mc_project_get_id_from_nameAsync(string username, string password, string project_name) {
            this.mc_project_get_id_from_nameAsync(username, password, project_name, null);
        }
        
        public void mc_project_get_id_from_nameAsync(string username, string password, string project_name, object userState) {
            if ((this.mc_project_get_id_from_nameOperationCompleted == null)) {
                this.mc_project_get_id_from_nameOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_get_id_from_nameOperationCompleted);
            }
            this.InvokeAsync("mc_project_get_id_from_name", new object[] {
                        username,
                        password,
                        project_name}, this.mc_project_get_id_from_nameOperationCompleted, userState);
        }
        
        private void Onmc_project_get_id_from_nameOperationCompleted(object arg) {
            if ((this.mc_project_get_id_from_nameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_get_id_from_nameCompleted(this, new mc_project_get_id_from_nameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_get_issues", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public IssueData[] mc_project_get_issues(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string page_number, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string per_page) {
            object[] results = this.Invoke("mc_project_get_issues", new object[] {
                        username,
                        password,
                        project_id,
                        page_number,
                        per_page});
            return ((IssueData[])(results[0]));
        }
        
        public void mc_project_get_issuesAsync(string username, string password, string project_id, string page_number, string per_page) {
            this.mc_project_get_issuesAsync(username, password, project_id, page_number, per_page, null);
        }
        
        public void mc_project_get_issuesAsync(string username, string password, string project_id, string page_number, string per_page, object userState) {
            if ((this.mc_project_get_issuesOperationCompleted == null)) {
                this.mc_project_get_issuesOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_get_issuesOperationCompleted);
            }
            this.InvokeAsync("mc_project_get_issues", new object[] {
                        username,
                        password,
                        project_id,
                        page_number,
                        per_page}, this.mc_project_get_issuesOperationCompleted, userState);
        }
        
        private void Onmc_project_get_issuesOperationCompleted(object arg) {
            if ((this.mc_project_get_issuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_get_issuesCompleted(this, new mc_project_get_issuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_get_issu" +
            "e_headers", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public IssueHeaderData[] mc_project_get_issue_headers(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string page_number, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string per_page) {
            object[] results = this.Invoke("mc_project_get_issue_headers", new object[] {
                        username,
                        password,
                        project_id,
                        page_number,
                        per_page});
            return ((IssueHeaderData[])(results[0]));
        }
        
        public void mc_project_get_issue_headersAsync(string username, string password, string project_id, string page_number, string per_page) {
            this.mc_project_get_issue_headersAsync(username, password, project_id, page_number, per_page, null);
        }
        
        public void mc_project_get_issue_headersAsync(string username, string password, string project_id, string page_number, string per_page, object userState) {
            if ((this.mc_project_get_issue_headersOperationCompleted == null)) {
                this.mc_project_get_issue_headersOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_get_issue_headersOperationCompleted);
            }
            this.InvokeAsync("mc_project_get_issue_headers", new object[] {
                        username,
                        password,
                        project_id,
                        page_number,
                        per_page}, this.mc_project_get_issue_headersOperationCompleted, userState);
        }
        
        private void Onmc_project_get_issue_headersOperationCompleted(object arg) {
            if ((this.mc_project_get_issue_headersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_get_issue_headersCompleted(this, new mc_project_get_issue_headersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_get_user" +
            "s", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public AccountData[] mc_project_get_users(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string access) {
            object[] results = this.Invoke("mc_project_get_users", new object[] {
                        username,
                        password,
                        project_id,
                        access});
            return ((AccountData[])(results[0]));
        }
        
        public void mc_project_get_usersAsync(string username, string password, string project_id, string access) {
            this.mc_project_get_usersAsync(username, password, project_id, access, null);
        }
        
        public void mc_project_get_usersAsync(string username, string password, string project_id, string access, object userState) {
            if ((this.mc_project_get_usersOperationCompleted == null)) {
                this.mc_project_get_usersOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_get_usersOperationCompleted);
            }
            this.InvokeAsync("mc_project_get_users", new object[] {
                        username,
                        password,
                        project_id,
                        access}, this.mc_project_get_usersOperationCompleted, userState);
        }
        
        private void Onmc_project_get_usersOperationCompleted(object arg) {
            if ((this.mc_project_get_usersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_get_usersCompleted(this, new mc_project_get_usersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_projects_get_user" +
            "_accessible", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProjectData[] mc_projects_get_user_accessible(string username, string password) {
            object[] results = this.Invoke("mc_projects_get_user_accessible", new object[] {
                        username,
                        password});
            return ((ProjectData[])(results[0]));
        }
        
        public void mc_projects_get_user_accessibleAsync(string username, string password) {
            this.mc_projects_get_user_accessibleAsync(username, password, null);
        }
        
        public void mc_projects_get_user_accessibleAsync(string username, string password, object userState) {
            if ((this.mc_projects_get_user_accessibleOperationCompleted == null)) {
                this.mc_projects_get_user_accessibleOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_projects_get_user_accessibleOperationCompleted);
            }
            this.InvokeAsync("mc_projects_get_user_accessible", new object[] {
                        username,
                        password}, this.mc_projects_get_user_accessibleOperationCompleted, userState);
        }
        
        private void Onmc_projects_get_user_accessibleOperationCompleted(object arg) {
            if ((this.mc_projects_get_user_accessibleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_projects_get_user_accessibleCompleted(this, new mc_projects_get_user_accessibleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_get_cate" +
            "gories", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string[] mc_project_get_categories(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id) {
            object[] results = this.Invoke("mc_project_get_categories", new object[] {
                        username,
                        password,
                        project_id});
            return ((string[])(results[0]));
        }
        
        public void mc_project_get_categoriesAsync(string username, string password, string project_id) {
            this.mc_project_get_categoriesAsync(username, password, project_id, null);
        }
        
        public void mc_project_get_categoriesAsync(string username, string password, string project_id, object userState) {
            if ((this.mc_project_get_categoriesOperationCompleted == null)) {
                this.mc_project_get_categoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_get_categoriesOperationCompleted);
            }
            this.InvokeAsync("mc_project_get_categories", new object[] {
                        username,
                        password,
                        project_id}, this.mc_project_get_categoriesOperationCompleted, userState);
        }
        
        private void Onmc_project_get_categoriesOperationCompleted(object arg) {
            if ((this.mc_project_get_categoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_get_categoriesCompleted(this, new mc_project_get_categoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_add_catego" +
            "ry", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return", DataType="integer")]
        public string mc_project_add_category(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, string p_category_name) {
            object[] results = this.Invoke("mc_project_add_category", new object[] {
                        username,
                        password,
                        project_id,
                        p_category_name});
            return ((string)(results[0]));
        }
        
        public void mc_project_add_categoryAsync(string username, string password, string project_id, string p_category_name) {
            this.mc_project_add_categoryAsync(username, password, project_id, p_category_name, null);
        }
        
        public void mc_project_add_categoryAsync(string username, string password, string project_id, string p_category_name, object userState) {
            if ((this.mc_project_add_categoryOperationCompleted == null)) {
                this.mc_project_add_categoryOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_add_categoryOperationCompleted);
            }
            this.InvokeAsync("mc_project_add_category", new object[] {
                        username,
                        password,
                        project_id,
                        p_category_name}, this.mc_project_add_categoryOperationCompleted, userState);
        }
        
        private void Onmc_project_add_categoryOperationCompleted(object arg) {
            if ((this.mc_project_add_categoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_add_categoryCompleted(this, new mc_project_add_categoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_delete_ca" +
            "tegory", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return", DataType="integer")]
        public string mc_project_delete_category(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, string p_category_name) {
            object[] results = this.Invoke("mc_project_delete_category", new object[] {
                        username,
                        password,
                        project_id,
                        p_category_name});
            return ((string)(results[0]));
        }
        
        public void mc_project_delete_categoryAsync(string username, string password, string project_id, string p_category_name) {
            this.mc_project_delete_categoryAsync(username, password, project_id, p_category_name, null);
        }
        
        public void mc_project_delete_categoryAsync(string username, string password, string project_id, string p_category_name, object userState) {
            if ((this.mc_project_delete_categoryOperationCompleted == null)) {
                this.mc_project_delete_categoryOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_delete_categoryOperationCompleted);
            }
            this.InvokeAsync("mc_project_delete_category", new object[] {
                        username,
                        password,
                        project_id,
                        p_category_name}, this.mc_project_delete_categoryOperationCompleted, userState);
        }
        
        private void Onmc_project_delete_categoryOperationCompleted(object arg) {
            if ((this.mc_project_delete_categoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_delete_categoryCompleted(this, new mc_project_delete_categoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_rename_c" +
            "ategory_by_name", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return", DataType="integer")]
        public string mc_project_rename_category_by_name(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, string p_category_name, string p_category_name_new, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string p_assigned_to) {
            object[] results = this.Invoke("mc_project_rename_category_by_name", new object[] {
                        username,
                        password,
                        project_id,
                        p_category_name,
                        p_category_name_new,
                        p_assigned_to});
            return ((string)(results[0]));
        }
        
        public void mc_project_rename_category_by_nameAsync(string username, string password, string project_id, string p_category_name, string p_category_name_new, string p_assigned_to) {
            this.mc_project_rename_category_by_nameAsync(username, password, project_id, p_category_name, p_category_name_new, p_assigned_to, null);
        }
        
        public void mc_project_rename_category_by_nameAsync(string username, string password, string project_id, string p_category_name, string p_category_name_new, string p_assigned_to, object userState) {
            if ((this.mc_project_rename_category_by_nameOperationCompleted == null)) {
                this.mc_project_rename_category_by_nameOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_rename_category_by_nameOperationCompleted);
            }
            this.InvokeAsync("mc_project_rename_category_by_name", new object[] {
                        username,
                        password,
                        project_id,
                        p_category_name,
                        p_category_name_new,
                        p_assigned_to}, this.mc_project_rename_category_by_nameOperationCompleted, userState);
        }
        
        private void Onmc_project_rename_category_by_nameOperationCompleted(object arg) {
            if ((this.mc_project_rename_category_by_nameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_rename_category_by_nameCompleted(this, new mc_project_rename_category_by_nameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_get_vers" +
            "ions", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProjectVersionData[] mc_project_get_versions(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id) {
            object[] results = this.Invoke("mc_project_get_versions", new object[] {
                        username,
                        password,
                        project_id});
            return ((ProjectVersionData[])(results[0]));
        }
        
        public void mc_project_get_versionsAsync(string username, string password, string project_id) {
            this.mc_project_get_versionsAsync(username, password, project_id, null);
        }
        
        public void mc_project_get_versionsAsync(string username, string password, string project_id, object userState) {
            if ((this.mc_project_get_versionsOperationCompleted == null)) {
                this.mc_project_get_versionsOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_get_versionsOperationCompleted);
            }
            this.InvokeAsync("mc_project_get_versions", new object[] {
                        username,
                        password,
                        project_id}, this.mc_project_get_versionsOperationCompleted, userState);
        }
        
        private void Onmc_project_get_versionsOperationCompleted(object arg) {
            if ((this.mc_project_get_versionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_get_versionsCompleted(this, new mc_project_get_versionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_version_a" +
            "dd", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return", DataType="integer")]
        public string mc_project_version_add(string username, string password, ProjectVersionData version) {
            object[] results = this.Invoke("mc_project_version_add", new object[] {
                        username,
                        password,
                        version});
            return ((string)(results[0]));
        }
        
        public void mc_project_version_addAsync(string username, string password, ProjectVersionData version) {
            this.mc_project_version_addAsync(username, password, version, null);
        }
        
        public void mc_project_version_addAsync(string username, string password, ProjectVersionData version, object userState) {
            if ((this.mc_project_version_addOperationCompleted == null)) {
                this.mc_project_version_addOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_version_addOperationCompleted);
            }
            this.InvokeAsync("mc_project_version_add", new object[] {
                        username,
                        password,
                        version}, this.mc_project_version_addOperationCompleted, userState);
        }
        
        private void Onmc_project_version_addOperationCompleted(object arg) {
            if ((this.mc_project_version_addCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_version_addCompleted(this, new mc_project_version_addCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_version_u" +
            "pdate", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool mc_project_version_update(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string version_id, ProjectVersionData version) {
            object[] results = this.Invoke("mc_project_version_update", new object[] {
                        username,
                        password,
                        version_id,
                        version});
            return ((bool)(results[0]));
        }
        
        public void mc_project_version_updateAsync(string username, string password, string version_id, ProjectVersionData version) {
            this.mc_project_version_updateAsync(username, password, version_id, version, null);
        }
        
        public void mc_project_version_updateAsync(string username, string password, string version_id, ProjectVersionData version, object userState) {
            if ((this.mc_project_version_updateOperationCompleted == null)) {
                this.mc_project_version_updateOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_version_updateOperationCompleted);
            }
            this.InvokeAsync("mc_project_version_update", new object[] {
                        username,
                        password,
                        version_id,
                        version}, this.mc_project_version_updateOperationCompleted, userState);
        }
        
        private void Onmc_project_version_updateOperationCompleted(object arg) {
            if ((this.mc_project_version_updateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_version_updateCompleted(this, new mc_project_version_updateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_version_d" +
            "elete", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool mc_project_version_delete(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string version_id) {
            object[] results = this.Invoke("mc_project_version_delete", new object[] {
                        username,
                        password,
                        version_id});
            return ((bool)(results[0]));
        }
        
        public void mc_project_version_deleteAsync(string username, string password, string version_id) {
            this.mc_project_version_deleteAsync(username, password, version_id, null);
        }
        
        public void mc_project_version_deleteAsync(string username, string password, string version_id, object userState) {
            if ((this.mc_project_version_deleteOperationCompleted == null)) {
                this.mc_project_version_deleteOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_version_deleteOperationCompleted);
            }
            this.InvokeAsync("mc_project_version_delete", new object[] {
                        username,
                        password,
                        version_id}, this.mc_project_version_deleteOperationCompleted, userState);
        }
        
        private void Onmc_project_version_deleteOperationCompleted(object arg) {
            if ((this.mc_project_version_deleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_version_deleteCompleted(this, new mc_project_version_deleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_get_rele" +
            "ased_versions", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProjectVersionData[] mc_project_get_released_versions(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id) {
            object[] results = this.Invoke("mc_project_get_released_versions", new object[] {
                        username,
                        password,
                        project_id});
            return ((ProjectVersionData[])(results[0]));
        }
        
        public void mc_project_get_released_versionsAsync(string username, string password, string project_id) {
            this.mc_project_get_released_versionsAsync(username, password, project_id, null);
        }
        
        public void mc_project_get_released_versionsAsync(string username, string password, string project_id, object userState) {
            if ((this.mc_project_get_released_versionsOperationCompleted == null)) {
                this.mc_project_get_released_versionsOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_get_released_versionsOperationCompleted);
            }
            this.InvokeAsync("mc_project_get_released_versions", new object[] {
                        username,
                        password,
                        project_id}, this.mc_project_get_released_versionsOperationCompleted, userState);
        }
        
        private void Onmc_project_get_released_versionsOperationCompleted(object arg) {
            if ((this.mc_project_get_released_versionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_get_released_versionsCompleted(this, new mc_project_get_released_versionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_get_unre" +
            "leased_versions", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProjectVersionData[] mc_project_get_unreleased_versions(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id) {
            object[] results = this.Invoke("mc_project_get_unreleased_versions", new object[] {
                        username,
                        password,
                        project_id});
            return ((ProjectVersionData[])(results[0]));
        }
        
        public void mc_project_get_unreleased_versionsAsync(string username, string password, string project_id) {
            this.mc_project_get_unreleased_versionsAsync(username, password, project_id, null);
        }
        
        public void mc_project_get_unreleased_versionsAsync(string username, string password, string project_id, object userState) {
            if ((this.mc_project_get_unreleased_versionsOperationCompleted == null)) {
                this.mc_project_get_unreleased_versionsOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_get_unreleased_versionsOperationCompleted);
            }
            this.InvokeAsync("mc_project_get_unreleased_versions", new object[] {
                        username,
                        password,
                        project_id}, this.mc_project_get_unreleased_versionsOperationCompleted, userState);
        }
        
        private void Onmc_project_get_unreleased_versionsOperationCompleted(object arg) {
            if ((this.mc_project_get_unreleased_versionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_get_unreleased_versionsCompleted(this, new mc_project_get_unreleased_versionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_get_atta" +
            "chments", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProjectAttachmentData[] mc_project_get_attachments(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id) {
            object[] results = this.Invoke("mc_project_get_attachments", new object[] {
                        username,
                        password,
                        project_id});
            return ((ProjectAttachmentData[])(results[0]));
        }
        
        public void mc_project_get_attachmentsAsync(string username, string password, string project_id) {
            this.mc_project_get_attachmentsAsync(username, password, project_id, null);
        }
        
        public void mc_project_get_attachmentsAsync(string username, string password, string project_id, object userState) {
            if ((this.mc_project_get_attachmentsOperationCompleted == null)) {
                this.mc_project_get_attachmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_get_attachmentsOperationCompleted);
            }
            this.InvokeAsync("mc_project_get_attachments", new object[] {
                        username,
                        password,
                        project_id}, this.mc_project_get_attachmentsOperationCompleted, userState);
        }
        
        private void Onmc_project_get_attachmentsOperationCompleted(object arg) {
            if ((this.mc_project_get_attachmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_get_attachmentsCompleted(this, new mc_project_get_attachmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_get_cust" +
            "om_fields", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CustomFieldDefinitionData[] mc_project_get_custom_fields(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id) {
            object[] results = this.Invoke("mc_project_get_custom_fields", new object[] {
                        username,
                        password,
                        project_id});
            return ((CustomFieldDefinitionData[])(results[0]));
        }
        
        public void mc_project_get_custom_fieldsAsync(string username, string password, string project_id) {
            this.mc_project_get_custom_fieldsAsync(username, password, project_id, null);
        }
        
        public void mc_project_get_custom_fieldsAsync(string username, string password, string project_id, object userState) {
            if ((this.mc_project_get_custom_fieldsOperationCompleted == null)) {
                this.mc_project_get_custom_fieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_get_custom_fieldsOperationCompleted);
            }
            this.InvokeAsync("mc_project_get_custom_fields", new object[] {
                        username,
                        password,
                        project_id}, this.mc_project_get_custom_fieldsOperationCompleted, userState);
        }
        
        private void Onmc_project_get_custom_fieldsOperationCompleted(object arg) {
            if ((this.mc_project_get_custom_fieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_get_custom_fieldsCompleted(this, new mc_project_get_custom_fieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_attach" +
            "ment_get", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return", DataType="base64Binary")]
        public byte[] mc_project_attachment_get(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_attachment_id) {
            object[] results = this.Invoke("mc_project_attachment_get", new object[] {
                        username,
                        password,
                        project_attachment_id});
            return ((byte[])(results[0]));
        }
        
        public void mc_project_attachment_getAsync(string username, string password, string project_attachment_id) {
            this.mc_project_attachment_getAsync(username, password, project_attachment_id, null);
        }
        
        public void mc_project_attachment_getAsync(string username, string password, string project_attachment_id, object userState) {
            if ((this.mc_project_attachment_getOperationCompleted == null)) {
                this.mc_project_attachment_getOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_attachment_getOperationCompleted);
            }
            this.InvokeAsync("mc_project_attachment_get", new object[] {
                        username,
                        password,
                        project_attachment_id}, this.mc_project_attachment_getOperationCompleted, userState);
        }
        
        private void Onmc_project_attachment_getOperationCompleted(object arg) {
            if ((this.mc_project_attachment_getCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_attachment_getCompleted(this, new mc_project_attachment_getCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_attach" +
            "ment_add", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return", DataType="integer")]
        public string mc_project_attachment_add(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, string name, string title, string description, string file_type, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] content) {
            object[] results = this.Invoke("mc_project_attachment_add", new object[] {
                        username,
                        password,
                        project_id,
                        name,
                        title,
                        description,
                        file_type,
                        content});
            return ((string)(results[0]));
        }
        
        public void mc_project_attachment_addAsync(string username, string password, string project_id, string name, string title, string description, string file_type, byte[] content) {
            this.mc_project_attachment_addAsync(username, password, project_id, name, title, description, file_type, content, null);
        }
        
        public void mc_project_attachment_addAsync(string username, string password, string project_id, string name, string title, string description, string file_type, byte[] content, object userState) {
            if ((this.mc_project_attachment_addOperationCompleted == null)) {
                this.mc_project_attachment_addOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_attachment_addOperationCompleted);
            }
            this.InvokeAsync("mc_project_attachment_add", new object[] {
                        username,
                        password,
                        project_id,
                        name,
                        title,
                        description,
                        file_type,
                        content}, this.mc_project_attachment_addOperationCompleted, userState);
        }
        
        private void Onmc_project_attachment_addOperationCompleted(object arg) {
            if ((this.mc_project_attachment_addCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_attachment_addCompleted(this, new mc_project_attachment_addCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_attach" +
            "ment_delete", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool mc_project_attachment_delete(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_attachment_id) {
            object[] results = this.Invoke("mc_project_attachment_delete", new object[] {
                        username,
                        password,
                        project_attachment_id});
            return ((bool)(results[0]));
        }
        
        public void mc_project_attachment_deleteAsync(string username, string password, string project_attachment_id) {
            this.mc_project_attachment_deleteAsync(username, password, project_attachment_id, null);
        }
        
        public void mc_project_attachment_deleteAsync(string username, string password, string project_attachment_id, object userState) {
            if ((this.mc_project_attachment_deleteOperationCompleted == null)) {
                this.mc_project_attachment_deleteOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_attachment_deleteOperationCompleted);
            }
            this.InvokeAsync("mc_project_attachment_delete", new object[] {
                        username,
                        password,
                        project_attachment_id}, this.mc_project_attachment_deleteOperationCompleted, userState);
        }
        
        private void Onmc_project_attachment_deleteOperationCompleted(object arg) {
            if ((this.mc_project_attachment_deleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_attachment_deleteCompleted(this, new mc_project_attachment_deleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_project_get_all" +
            "_subprojects", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string[] mc_project_get_all_subprojects(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id) {
            object[] results = this.Invoke("mc_project_get_all_subprojects", new object[] {
                        username,
                        password,
                        project_id});
            return ((string[])(results[0]));
        }
        
        public void mc_project_get_all_subprojectsAsync(string username, string password, string project_id) {
            this.mc_project_get_all_subprojectsAsync(username, password, project_id, null);
        }
        
        public void mc_project_get_all_subprojectsAsync(string username, string password, string project_id, object userState) {
            if ((this.mc_project_get_all_subprojectsOperationCompleted == null)) {
                this.mc_project_get_all_subprojectsOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_project_get_all_subprojectsOperationCompleted);
            }
            this.InvokeAsync("mc_project_get_all_subprojects", new object[] {
                        username,
                        password,
                        project_id}, this.mc_project_get_all_subprojectsOperationCompleted, userState);
        }
        
        private void Onmc_project_get_all_subprojectsOperationCompleted(object arg) {
            if ((this.mc_project_get_all_subprojectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_project_get_all_subprojectsCompleted(this, new mc_project_get_all_subprojectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_filter_get", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public FilterData[] mc_filter_get(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id) {
            object[] results = this.Invoke("mc_filter_get", new object[] {
                        username,
                        password,
                        project_id});
            return ((FilterData[])(results[0]));
        }
        
        public void mc_filter_getAsync(string username, string password, string project_id) {
            this.mc_filter_getAsync(username, password, project_id, null);
        }
        
        public void mc_filter_getAsync(string username, string password, string project_id, object userState) {
            if ((this.mc_filter_getOperationCompleted == null)) {
                this.mc_filter_getOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_filter_getOperationCompleted);
            }
            this.InvokeAsync("mc_filter_get", new object[] {
                        username,
                        password,
                        project_id}, this.mc_filter_getOperationCompleted, userState);
        }
        
        private void Onmc_filter_getOperationCompleted(object arg) {
            if ((this.mc_filter_getCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_filter_getCompleted(this, new mc_filter_getCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_filter_get_is" +
            "sues", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public IssueData[] mc_filter_get_issues(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string filter_id, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string page_number, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string per_page) {
            object[] results = this.Invoke("mc_filter_get_issues", new object[] {
                        username,
                        password,
                        project_id,
                        filter_id,
                        page_number,
                        per_page});
            return ((IssueData[])(results[0]));
        }
        
        public void mc_filter_get_issuesAsync(string username, string password, string project_id, string filter_id, string page_number, string per_page) {
            this.mc_filter_get_issuesAsync(username, password, project_id, filter_id, page_number, per_page, null);
        }
        
        public void mc_filter_get_issuesAsync(string username, string password, string project_id, string filter_id, string page_number, string per_page, object userState) {
            if ((this.mc_filter_get_issuesOperationCompleted == null)) {
                this.mc_filter_get_issuesOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_filter_get_issuesOperationCompleted);
            }
            this.InvokeAsync("mc_filter_get_issues", new object[] {
                        username,
                        password,
                        project_id,
                        filter_id,
                        page_number,
                        per_page}, this.mc_filter_get_issuesOperationCompleted, userState);
        }
        
        private void Onmc_filter_get_issuesOperationCompleted(object arg) {
            if ((this.mc_filter_get_issuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_filter_get_issuesCompleted(this, new mc_filter_get_issuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_filter_get_is" +
            "sue_headers", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public IssueHeaderData[] mc_filter_get_issue_headers(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string filter_id, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string page_number, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string per_page) {
            object[] results = this.Invoke("mc_filter_get_issue_headers", new object[] {
                        username,
                        password,
                        project_id,
                        filter_id,
                        page_number,
                        per_page});
            return ((IssueHeaderData[])(results[0]));
        }
        
        public void mc_filter_get_issue_headersAsync(string username, string password, string project_id, string filter_id, string page_number, string per_page) {
            this.mc_filter_get_issue_headersAsync(username, password, project_id, filter_id, page_number, per_page, null);
        }
        
        public void mc_filter_get_issue_headersAsync(string username, string password, string project_id, string filter_id, string page_number, string per_page, object userState) {
            if ((this.mc_filter_get_issue_headersOperationCompleted == null)) {
                this.mc_filter_get_issue_headersOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_filter_get_issue_headersOperationCompleted);
            }
            this.InvokeAsync("mc_filter_get_issue_headers", new object[] {
                        username,
                        password,
                        project_id,
                        filter_id,
                        page_number,
                        per_page}, this.mc_filter_get_issue_headersOperationCompleted, userState);
        }
        
        private void Onmc_filter_get_issue_headersOperationCompleted(object arg) {
            if ((this.mc_filter_get_issue_headersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_filter_get_issue_headersCompleted(this, new mc_filter_get_issue_headersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_config_get_stri" +
            "ng", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string mc_config_get_string(string username, string password, string config_var) {
            object[] results = this.Invoke("mc_config_get_string", new object[] {
                        username,
                        password,
                        config_var});
            return ((string)(results[0]));
        }
        
        public void mc_config_get_stringAsync(string username, string password, string config_var) {
            this.mc_config_get_stringAsync(username, password, config_var, null);
        }
        
        public void mc_config_get_stringAsync(string username, string password, string config_var, object userState) {
            if ((this.mc_config_get_stringOperationCompleted == null)) {
                this.mc_config_get_stringOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_config_get_stringOperationCompleted);
            }
            this.InvokeAsync("mc_config_get_string", new object[] {
                        username,
                        password,
                        config_var}, this.mc_config_get_stringOperationCompleted, userState);
        }
        
        private void Onmc_config_get_stringOperationCompleted(object arg) {
            if ((this.mc_config_get_stringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_config_get_stringCompleted(this, new mc_config_get_stringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_issue_checkin" +
            "", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool mc_issue_checkin(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string issue_id, string comment, bool @fixed) {
            object[] results = this.Invoke("mc_issue_checkin", new object[] {
                        username,
                        password,
                        issue_id,
                        comment,
                        @fixed});
            return ((bool)(results[0]));
        }
        
        public void mc_issue_checkinAsync(string username, string password, string issue_id, string comment, bool @fixed) {
            this.mc_issue_checkinAsync(username, password, issue_id, comment, @fixed, null);
        }
        
        public void mc_issue_checkinAsync(string username, string password, string issue_id, string comment, bool @fixed, object userState) {
            if ((this.mc_issue_checkinOperationCompleted == null)) {
                this.mc_issue_checkinOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_issue_checkinOperationCompleted);
            }
            this.InvokeAsync("mc_issue_checkin", new object[] {
                        username,
                        password,
                        issue_id,
                        comment,
                        @fixed}, this.mc_issue_checkinOperationCompleted, userState);
        }
        
        private void Onmc_issue_checkinOperationCompleted(object arg) {
            if ((this.mc_issue_checkinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_issue_checkinCompleted(this, new mc_issue_checkinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tracker.example/bugtracker/api/soap/mantisconnect.php/mc_user_pref_get" +
            "_pref", RequestNamespace="http://futureware.biz/mantisconnect", ResponseNamespace="http://futureware.biz/mantisconnect")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string mc_user_pref_get_pref(string username, string password, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string project_id, string pref_name) {
            object[] results = this.Invoke("mc_user_pref_get_pref", new object[] {
                        username,
                        password,
                        project_id,
                        pref_name});
            return ((string)(results[0]));
        }
        
        public void mc_user_pref_get_prefAsync(string username, string password, string project_id, string pref_name) {
            this.mc_user_pref_get_prefAsync(username, password, project_id, pref_name, null);
        }
        
        public void mc_user_pref_get_prefAsync(string username, string password, string project_id, string pref_name, object userState) {
            if ((this.mc_user_pref_get_prefOperationCompleted == null)) {
                this.mc_user_pref_get_prefOperationCompleted = new System.Threading.SendOrPostCallback(this.Onmc_user_pref_get_prefOperationCompleted);
            }
            this.InvokeAsync("mc_user_pref_get_pref", new object[] {
                        username,
                        password,
                        project_id,
                        pref_name}, this.mc_user_pref_get_prefOperationCompleted, userState);
        }
        
        private void Onmc_user_pref_get_prefOperationCompleted(object arg) {
            if ((this.mc_user_pref_get_prefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mc_user_pref_get_prefCompleted(this, new mc_user_pref_get_prefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

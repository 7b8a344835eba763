using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace UnhandledException.mantisconnectBT {
    [Serializable]
    [SoapType(Namespace="http://futureware.biz/mantisconnect")]
    public partial class ObjectRef {
        /// <summary>
        /// This is serialized as an XML Schema integer although it is held as a string. Report
        /// leaves it null and names the project instead.
        /// </summary>
        [SoapElement(DataType="integer")]
        public string id;
        public string name;
    }

    [Serializable]
    [SoapType(Namespace="http://futureware.biz/mantisconnect")]
    public partial class IssueData {
        public ObjectRef project;
        public string summary;
        public string version;
        public string description;
    }

    [Serializable]
    [SoapType(Namespace="http://futureware.biz/mantisconnect")]
    public partial class IssueNoteData {
    }

    [Serializable]
    [SoapType(Namespace="http://futureware.biz/mantisconnect")]
    public partial class RelationshipData {
    }

    [Serializable]
    [SoapType(Namespace="http://futureware.biz/mantisconnect")]
    public partial class ProjectData {
    }

    [Serializable]
    [SoapType(Namespace="http://futureware.biz/mantisconnect")]
    public partial class ProjectVersionData {
    }

    [Serializable]
    [SoapType(Namespace="http://futureware.biz/mantisconnect")]
    public partial class ProjectAttachmentData {
    }

    [Serializable]
    [SoapType(Namespace="http://futureware.biz/mantisconnect")]
    public partial class CustomFieldDefinitionData {
    }

    [Serializable]
    [SoapType(Namespace="http://futureware.biz/mantisconnect")]
    public partial class CustomFieldValueForIssueData {
    }

    [Serializable]
    [SoapType(Namespace="http://futureware.biz/mantisconnect")]
    public partial class FilterData {
    }

    [Serializable]
    [SoapType(Namespace="http://futureware.biz/mantisconnect")]
    public partial class IssueHeaderData {
    }

    [Serializable]
    [SoapType(Namespace="http://futureware.biz/mantisconnect")]
    public partial class AttachmentData {
    }

    [Serializable]
    [SoapType(Namespace="http://futureware.biz/mantisconnect")]
    public partial class AccountData {
    }

    /// <summary>
    /// This is the shared base for the completion arguments of every asynchronous call. Each
    /// subclass only fixes the result type T.
    /// </summary>
    public class MantisCompletedEventArgs<T> : AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// The constructor is internal, so only this assembly creates these. The results array
        /// holds the call's return values, with the return value first.
        /// </summary>
        internal MantisCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public T Result {
            get {
                // This throws TargetInvocationException wrapping Error when the call failed, or
                // InvalidOperationException when it was cancelled. So Result never yields a value
                // for such a call.
                this.RaiseExceptionIfNecessary();
                // When T is bool, a null in slot 0 throws NullReferenceException on unboxing. For
                // string and array types a null passes through as null. A value of any other type
                // throws InvalidCastException.
                return ((T)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Each operation below pairs a handler delegate with an args class whose constructor only
    /// forwards to the base. The type argument is what Result returns.
    /// </summary>
    public delegate void mc_versionCompletedEventHandler(object sender, mc_versionCompletedEventArgs e);
    public class mc_versionCompletedEventArgs : MantisCompletedEventArgs<string> {
        internal mc_versionCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_enum_statusCompletedEventHandler(object sender, mc_enum_statusCompletedEventArgs e);
    public class mc_enum_statusCompletedEventArgs : MantisCompletedEventArgs<ObjectRef[]> {
        internal mc_enum_statusCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_enum_prioritiesCompletedEventHandler(object sender, mc_enum_prioritiesCompletedEventArgs e);
    public class mc_enum_prioritiesCompletedEventArgs : MantisCompletedEventArgs<ObjectRef[]> {
        internal mc_enum_prioritiesCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_enum_severitiesCompletedEventHandler(object sender, mc_enum_severitiesCompletedEventArgs e);
    public class mc_enum_severitiesCompletedEventArgs : MantisCompletedEventArgs<ObjectRef[]> {
        internal mc_enum_severitiesCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_enum_reproducibilitiesCompletedEventHandler(object sender, mc_enum_reproducibilitiesCompletedEventArgs e);
    public class mc_enum_reproducibilitiesCompletedEventArgs : MantisCompletedEventArgs<ObjectRef[]> {
        internal mc_enum_reproducibilitiesCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_enum_projectionsCompletedEventHandler(object sender, mc_enum_projectionsCompletedEventArgs e);
    public class mc_enum_projectionsCompletedEventArgs : MantisCompletedEventArgs<ObjectRef[]> {
        internal mc_enum_projectionsCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_enum_etasCompletedEventHandler(object sender, mc_enum_etasCompletedEventArgs e);
    public class mc_enum_etasCompletedEventArgs : MantisCompletedEventArgs<ObjectRef[]> {
        internal mc_enum_etasCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_enum_resolutionsCompletedEventHandler(object sender, mc_enum_resolutionsCompletedEventArgs e);
    public class mc_enum_resolutionsCompletedEventArgs : MantisCompletedEventArgs<ObjectRef[]> {
        internal mc_enum_resolutionsCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_enum_access_levelsCompletedEventHandler(object sender, mc_enum_access_levelsCompletedEventArgs e);
    public class mc_enum_access_levelsCompletedEventArgs : MantisCompletedEventArgs<ObjectRef[]> {
        internal mc_enum_access_levelsCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_enum_project_statusCompletedEventHandler(object sender, mc_enum_project_statusCompletedEventArgs e);
    public class mc_enum_project_statusCompletedEventArgs : MantisCompletedEventArgs<ObjectRef[]> {
        internal mc_enum_project_statusCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_enum_project_view_statesCompletedEventHandler(object sender, mc_enum_project_view_statesCompletedEventArgs e);
    public class mc_enum_project_view_statesCompletedEventArgs : MantisCompletedEventArgs<ObjectRef[]> {
        internal mc_enum_project_view_statesCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_enum_view_statesCompletedEventHandler(object sender, mc_enum_view_statesCompletedEventArgs e);
    public class mc_enum_view_statesCompletedEventArgs : MantisCompletedEventArgs<ObjectRef[]> {
        internal mc_enum_view_statesCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_enum_custom_field_typesCompletedEventHandler(object sender, mc_enum_custom_field_typesCompletedEventArgs e);
    public class mc_enum_custom_field_typesCompletedEventArgs : MantisCompletedEventArgs<ObjectRef[]> {
        internal mc_enum_custom_field_typesCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_enum_getCompletedEventHandler(object sender, mc_enum_getCompletedEventArgs e);
    /// <summary>
    /// The enum lookup yields one string, while the mc_enum_* calls above yield ObjectRef arrays.
    /// </summary>
    public class mc_enum_getCompletedEventArgs : MantisCompletedEventArgs<string> {
        internal mc_enum_getCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_issue_existsCompletedEventHandler(object sender, mc_issue_existsCompletedEventArgs e);
    /// <summary>
    /// Result unboxes a bool, so a missing return value throws instead of reading as false.
    /// </summary>
    public class mc_issue_existsCompletedEventArgs : MantisCompletedEventArgs<bool> {
        internal mc_issue_existsCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_issue_getCompletedEventHandler(object sender, mc_issue_getCompletedEventArgs e);
    public class mc_issue_getCompletedEventArgs : MantisCompletedEventArgs<IssueData> {
        internal mc_issue_getCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_issue_get_biggest_idCompletedEventHandler(object sender, mc_issue_get_biggest_idCompletedEventArgs e);
    /// <summary>
    /// Ids come back as strings, matching the string-typed ObjectRef.id.
    /// </summary>
    public class mc_issue_get_biggest_idCompletedEventArgs : MantisCompletedEventArgs<string> {
        internal mc_issue_get_biggest_idCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_issue_get_id_from_summaryCompletedEventHandler(object sender, mc_issue_get_id_from_summaryCompletedEventArgs e);
    public class mc_issue_get_id_from_summaryCompletedEventArgs : MantisCompletedEventArgs<string> {
        internal mc_issue_get_id_from_summaryCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_issue_addCompletedEventHandler(object sender, mc_issue_addCompletedEventArgs e);
    /// <summary>
    /// Result has the same type as the string Report gets from mc_issue_add.
    /// </summary>
    public class mc_issue_addCompletedEventArgs : MantisCompletedEventArgs<string> {
        internal mc_issue_addCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_issue_updateCompletedEventHandler(object sender, mc_issue_updateCompletedEventArgs e);
    public class mc_issue_updateCompletedEventArgs : MantisCompletedEventArgs<bool> {
        internal mc_issue_updateCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_issue_deleteCompletedEventHandler(object sender, mc_issue_deleteCompletedEventArgs e);
    public class mc_issue_deleteCompletedEventArgs : MantisCompletedEventArgs<bool> {
        internal mc_issue_deleteCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_issue_note_addCompletedEventHandler(object sender, mc_issue_note_addCompletedEventArgs e);
    public class mc_issue_note_addCompletedEventArgs : MantisCompletedEventArgs<string> {
        internal mc_issue_note_addCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_issue_note_deleteCompletedEventHandler(object sender, mc_issue_note_deleteCompletedEventArgs e);
    public class mc_issue_note_deleteCompletedEventArgs : MantisCompletedEventArgs<bool> {
        internal mc_issue_note_deleteCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_issue_note_updateCompletedEventHandler(object sender, mc_issue_note_updateCompletedEventArgs e);
    public class mc_issue_note_updateCompletedEventArgs : MantisCompletedEventArgs<bool> {
        internal mc_issue_note_updateCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_issue_relationship_addCompletedEventHandler(object sender, mc_issue_relationship_addCompletedEventArgs e);
    public class mc_issue_relationship_addCompletedEventArgs : MantisCompletedEventArgs<string> {
        internal mc_issue_relationship_addCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_issue_relationship_deleteCompletedEventHandler(object sender, mc_issue_relationship_deleteCompletedEventArgs e);
    public class mc_issue_relationship_deleteCompletedEventArgs : MantisCompletedEventArgs<bool> {
        internal mc_issue_relationship_deleteCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_issue_attachment_addCompletedEventHandler(object sender, mc_issue_attachment_addCompletedEventArgs e);
    public class mc_issue_attachment_addCompletedEventArgs : MantisCompletedEventArgs<string> {
        internal mc_issue_attachment_addCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_issue_attachment_deleteCompletedEventHandler(object sender, mc_issue_attachment_deleteCompletedEventArgs e);
    public class mc_issue_attachment_deleteCompletedEventArgs : MantisCompletedEventArgs<bool> {
        internal mc_issue_attachment_deleteCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_issue_attachment_getCompletedEventHandler(object sender, mc_issue_attachment_getCompletedEventArgs e);
    /// <summary>
    /// Result is the attachment's content as one byte array, so the whole file is held in memory.
    /// </summary>
    public class mc_issue_attachment_getCompletedEventArgs : MantisCompletedEventArgs<byte[]> {
        internal mc_issue_attachment_getCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_addCompletedEventHandler(object sender, mc_project_addCompletedEventArgs e);
    public class mc_project_addCompletedEventArgs : MantisCompletedEventArgs<string> {
        internal mc_project_addCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_deleteCompletedEventHandler(object sender, mc_project_deleteCompletedEventArgs e);
    public class mc_project_deleteCompletedEventArgs : MantisCompletedEventArgs<bool> {
        internal mc_project_deleteCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_updateCompletedEventHandler(object sender, mc_project_updateCompletedEventArgs e);
    public class mc_project_updateCompletedEventArgs : MantisCompletedEventArgs<bool> {
        internal mc_project_updateCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_get_id_from_nameCompletedEventHandler(object sender, mc_project_get_id_from_nameCompletedEventArgs e);
    public class mc_project_get_id_from_nameCompletedEventArgs : MantisCompletedEventArgs<string> {
        internal mc_project_get_id_from_nameCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_get_issuesCompletedEventHandler(object sender, mc_project_get_issuesCompletedEventArgs e);
    public class mc_project_get_issuesCompletedEventArgs : MantisCompletedEventArgs<IssueData[]> {
        internal mc_project_get_issuesCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_get_issue_headersCompletedEventHandler(object sender, mc_project_get_issue_headersCompletedEventArgs e);
    public class mc_project_get_issue_headersCompletedEventArgs : MantisCompletedEventArgs<IssueHeaderData[]> {
        internal mc_project_get_issue_headersCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_get_usersCompletedEventHandler(object sender, mc_project_get_usersCompletedEventArgs e);
    public class mc_project_get_usersCompletedEventArgs : MantisCompletedEventArgs<AccountData[]> {
        internal mc_project_get_usersCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_projects_get_user_accessibleCompletedEventHandler(object sender, mc_projects_get_user_accessibleCompletedEventArgs e);
    public class mc_projects_get_user_accessibleCompletedEventArgs : MantisCompletedEventArgs<ProjectData[]> {
        internal mc_projects_get_user_accessibleCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_get_categoriesCompletedEventHandler(object sender, mc_project_get_categoriesCompletedEventArgs e);
    /// <summary>
    /// Categories come back as plain strings, not as ObjectRefs.
    /// </summary>
    public class mc_project_get_categoriesCompletedEventArgs : MantisCompletedEventArgs<string[]> {
        internal mc_project_get_categoriesCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_add_categoryCompletedEventHandler(object sender, mc_project_add_categoryCompletedEventArgs e);
    public class mc_project_add_categoryCompletedEventArgs : MantisCompletedEventArgs<string> {
        internal mc_project_add_categoryCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_delete_categoryCompletedEventHandler(object sender, mc_project_delete_categoryCompletedEventArgs e);
    /// <summary>
    /// Result is a string here, while the other delete operations give bool.
    /// </summary>
    public class mc_project_delete_categoryCompletedEventArgs : MantisCompletedEventArgs<string> {
        internal mc_project_delete_categoryCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_rename_category_by_nameCompletedEventHandler(object sender, mc_project_rename_category_by_nameCompletedEventArgs e);
    public class mc_project_rename_category_by_nameCompletedEventArgs : MantisCompletedEventArgs<string> {
        internal mc_project_rename_category_by_nameCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_get_versionsCompletedEventHandler(object sender, mc_project_get_versionsCompletedEventArgs e);
    public class mc_project_get_versionsCompletedEventArgs : MantisCompletedEventArgs<ProjectVersionData[]> {
        internal mc_project_get_versionsCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_version_addCompletedEventHandler(object sender, mc_project_version_addCompletedEventArgs e);
    public class mc_project_version_addCompletedEventArgs : MantisCompletedEventArgs<string> {
        internal mc_project_version_addCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_version_updateCompletedEventHandler(object sender, mc_project_version_updateCompletedEventArgs e);
    public class mc_project_version_updateCompletedEventArgs : MantisCompletedEventArgs<bool> {
        internal mc_project_version_updateCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_version_deleteCompletedEventHandler(object sender, mc_project_version_deleteCompletedEventArgs e);
    public class mc_project_version_deleteCompletedEventArgs : MantisCompletedEventArgs<bool> {
        internal mc_project_version_deleteCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_get_released_versionsCompletedEventHandler(object sender, mc_project_get_released_versionsCompletedEventArgs e);
    public class mc_project_get_released_versionsCompletedEventArgs : MantisCompletedEventArgs<ProjectVersionData[]> {
        internal mc_project_get_released_versionsCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_get_unreleased_versionsCompletedEventHandler(object sender, mc_project_get_unreleased_versionsCompletedEventArgs e);
    public class mc_project_get_unreleased_versionsCompletedEventArgs : MantisCompletedEventArgs<ProjectVersionData[]> {
        internal mc_project_get_unreleased_versionsCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_get_attachmentsCompletedEventHandler(object sender, mc_project_get_attachmentsCompletedEventArgs e);
    public class mc_project_get_attachmentsCompletedEventArgs : MantisCompletedEventArgs<ProjectAttachmentData[]> {
        internal mc_project_get_attachmentsCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_get_custom_fieldsCompletedEventHandler(object sender, mc_project_get_custom_fieldsCompletedEventArgs e);
    public class mc_project_get_custom_fieldsCompletedEventArgs : MantisCompletedEventArgs<CustomFieldDefinitionData[]> {
        internal mc_project_get_custom_fieldsCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_attachment_getCompletedEventHandler(object sender, mc_project_attachment_getCompletedEventArgs e);
    public class mc_project_attachment_getCompletedEventArgs : MantisCompletedEventArgs<byte[]> {
        internal mc_project_attachment_getCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_attachment_addCompletedEventHandler(object sender, mc_project_attachment_addCompletedEventArgs e);
    public class mc_project_attachment_addCompletedEventArgs : MantisCompletedEventArgs<string> {
        internal mc_project_attachment_addCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_attachment_deleteCompletedEventHandler(object sender, mc_project_attachment_deleteCompletedEventArgs e);
    public class mc_project_attachment_deleteCompletedEventArgs : MantisCompletedEventArgs<bool> {
        internal mc_project_attachment_deleteCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_project_get_all_subprojectsCompletedEventHandler(object sender, mc_project_get_all_subprojectsCompletedEventArgs e);
    /// <summary>
    /// Subprojects come back as strings, not as ProjectData.
    /// </summary>
    public class mc_project_get_all_subprojectsCompletedEventArgs : MantisCompletedEventArgs<string[]> {
        internal mc_project_get_all_subprojectsCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_filter_getCompletedEventHandler(object sender, mc_filter_getCompletedEventArgs e);
    public class mc_filter_getCompletedEventArgs : MantisCompletedEventArgs<FilterData[]> {
        internal mc_filter_getCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_filter_get_issuesCompletedEventHandler(object sender, mc_filter_get_issuesCompletedEventArgs e);
    public class mc_filter_get_issuesCompletedEventArgs : MantisCompletedEventArgs<IssueData[]> {
        internal mc_filter_get_issuesCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_filter_get_issue_headersCompletedEventHandler(object sender, mc_filter_get_issue_headersCompletedEventArgs e);
    public class mc_filter_get_issue_headersCompletedEventArgs : MantisCompletedEventArgs<IssueHeaderData[]> {
        internal mc_filter_get_issue_headersCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_config_get_stringCompletedEventHandler(object sender, mc_config_get_stringCompletedEventArgs e);
    public class mc_config_get_stringCompletedEventArgs : MantisCompletedEventArgs<string> {
        internal mc_config_get_stringCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_issue_checkinCompletedEventHandler(object sender, mc_issue_checkinCompletedEventArgs e);
    public class mc_issue_checkinCompletedEventArgs : MantisCompletedEventArgs<bool> {
        internal mc_issue_checkinCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
    public delegate void mc_user_pref_get_prefCompletedEventHandler(object sender, mc_user_pref_get_prefCompletedEventArgs e);
    public class mc_user_pref_get_prefCompletedEventArgs : MantisCompletedEventArgs<string> {
        internal mc_user_pref_get_prefCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }
}

/*
 * Declares the control's delegate types, whose signatures cover adding or removing contacts in
 * groups, checking or unchecking contacts, loading the list, showing a message, and reading or
 * writing grid cells by column and row.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Resources;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Utils.Menu;
using Normevex;
using MailBee.Mime;

namespace Normevex
{
    public partial class UserControlContactsList : XtraUserControl
    {
        #region Delegates

        protected delegate void AddORRemoveContactsToGroupsDelegate(bool allContact, string[] groups, bool addToGroup);

        protected delegate void CheckOrUncheckContactsDelegate(object sender, bool allContact, bool checkItem, ENUMCheckOrUncheckContact checkOption, string managerId);

        /// <summary>
        /// checkOption is passed by ref, so a target can change the option and the caller sees the
        /// new value.
        /// </summary>
        protected delegate void UpdateGroupsColumnsDelegate(bool allContact, bool checkItem, ref ENUMCheckOrUncheckContact checkOption, string managerId);

        protected delegate void LoadContactListThreadDelegate();
        protected delegate void ShowMessageDelegate(string MSG);

        protected delegate string GetContactNameDeletate(int row);

        protected delegate object GetGridviewValueDelegate( GridColumn column, int row);

        protected delegate void SetGridviewValueDelegate( GridColumn column, int row, object value);

        #endregion Delegates
    }
}

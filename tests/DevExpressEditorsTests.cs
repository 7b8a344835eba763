using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace Normevex.Tests
{
    public class DevExpressEditorsTests
    {
        static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        [Fact]
        public void LookUpEditGivesValueMemberOfPickedRowToBoundDataAndAcceptsTypedNewValue()
        {
            DataTable senders = new DataTable();
            senders.Columns.Add("EmailId", typeof(int));
            senders.Columns.Add("EmailAddress");
            senders.Rows.Add(1, "a@x.com");
            senders.Rows.Add(2, "b@x.com");
            DataTable message = new DataTable();
            message.Columns.Add("FromId", typeof(int));
            message.Rows.Add(1);
            LookUpEdit edit = new LookUpEdit();
            edit.Properties.DataSource = new BindingSource(senders, null);
            edit.Properties.DisplayMember = "EmailAddress";
            edit.Properties.ValueMember = "EmailId";
            edit.DataBindings.Add(new Binding("EditValue", new BindingSource(message, null), "FromId", true));
            edit.ProcessNewValue += (s, e) => { senders.Rows.Add(3, e.DisplayValue); e.Handled = true; };
            Form form = new Form { Controls = { edit } };
            form.Show();
            Assert.Equal("a@x.com", edit.Text);

            ComboBox box = (ComboBox)edit.Controls[0];
            box.SelectedIndex = 1;
            Raise(box, "OnSelectionChangeCommitted", EventArgs.Empty);
            Assert.Equal(2, message.Rows[0]["FromId"]);
            Assert.Equal("b@x.com", ((DataRowView)edit.GetSelectedDataRow())["EmailAddress"]);

            box.Text = "c@x.com";
            Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(3, message.Rows[0]["FromId"]);
            form.Dispose();
        }

        [Fact]
        public void BarListItemInPopupMenuPassesPickedStringAsLinkCaption()
        {
            BarManager manager = new BarManager();
            BarListItem tags = new BarListItem();
            PopupMenu popup = new PopupMenu();
            popup.LinksPersistInfo.Add(new LinkPersistInfo(tags));
            popup.Manager = manager;
            string picked = null;
            tags.ItemClick += (s, e) => picked = e.Link.Caption;
            Control host = new Control();
            manager.SetPopupContextMenu(host, popup);
            tags.Strings.Add("#E-Mail#");
            tags.Strings.Add("#FirstName#");

            popup.ShowPopup(manager, Point.Empty);
            host.ContextMenuStrip.Items[1].PerformClick();
            popup.HidePopup();
            Assert.Equal("#FirstName#", picked);
        }

        class ContactsList : XtraUserControl
        {
            public int Loads;
            protected override void OnFirstLoad() { Loads++; }
            public void Reload() { RecreateHandle(); OnLoad(EventArgs.Empty); }
        }

        [Fact]
        public void XtraUserControlRunsOnFirstLoadOnce()
        {
            ContactsList list = new ContactsList();
            Form form = new Form { Controls = { list } };
            form.Show();
            Assert.Equal(1, list.Loads);
            list.Reload();
            Assert.Equal(1, list.Loads);
            form.Dispose();
        }
    }
}

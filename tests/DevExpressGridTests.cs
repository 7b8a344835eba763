using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using NPOI.SS.UserModel;
using UglyToad.PdfPig;
using Xunit;

namespace Normevex.Tests
{
    public class DevExpressGridTests
    {
        static GridView NewGrid(DataTable table, out GridColumn email, out GridColumn name)
        {
            email = new GridColumn { FieldName = "Email", Caption = "E-mail", VisibleIndex = 0 };
            name = new GridColumn { FieldName = "Name", Caption = "Name", VisibleIndex = 1 };
            GridColumn secret = new GridColumn { FieldName = "Secret", Caption = "Secret" };
            GridControl grid = new GridControl();
            GridView view = new GridView();
            view.OptionsSelection.MultiSelect = true;
            grid.MainView = view;
            view.Columns.AddRange(new[] { email, name, secret });
            grid.DataSource = table;
            new Form { Controls = { grid } }.CreateControl();
            return view;
        }

        static DataTable Contacts()
        {
            DataTable t = new DataTable("ContactsList");
            t.Columns.Add("Email");
            t.Columns.Add("Name");
            t.Columns.Add("Secret");
            t.Rows.Add("a@x.com", "Ann", "hidden1");
            t.Rows.Add("b@x.com", "Bob", "hidden2");
            t.Rows.Add("c@x.com", "Cid", "hidden3");
            return t;
        }

        [Fact]
        public void GridViewGivesFocusedSelectedRowsAndValuesOfVisibleRows()
        {
            DataTable table = Contacts();
            GridColumn email, name;
            GridView view = NewGrid(table, out email, out name);
            table.DefaultView.RowFilter = "Name <> 'Ann'";

            Assert.Equal(2, view.RowCount);
            Assert.Equal("c@x.com", view.GetRowCellValue(1, email));
            view.FocusedRowHandle = 1;
            Assert.Equal("Cid", view.GetFocusedRowCellDisplayText(name));
            view.SelectAll();
            Assert.Equal(new[] { 0, 1 }, view.GetSelectedRows());
            view.SetRowCellValue(0, name, "Bea");
            Assert.Equal("Bea", table.Rows[1]["Name"]);
            Assert.Same(table.Rows[2], view.GetDataRow(1));
        }

        [Theory]
        [InlineData("pdf")]
        [InlineData("txt")]
        [InlineData("rtf")]
        [InlineData("xls")]
        [InlineData("xlsx")]
        [InlineData("html")]
        public void ExportWritesVisibleColumnsAndRows(string format)
        {
            GridColumn email, name;
            GridView view = NewGrid(Contacts(), out email, out name);
            string path = Path.Combine(Path.GetTempPath(), "grid-export-test." + format);
            switch (format)
            {
                case "pdf": view.ExportToPdf(path); break;
                case "txt": view.ExportToText(path, new TextExportOptions(";")); break;
                case "rtf": view.ExportToRtf(path); break;
                case "xls": view.ExportToXls(path); break;
                case "xlsx": view.ExportToXlsx(path); break;
                default: view.ExportToHtml(path, new HtmlExportOptions("utf-8")); break;
            }
            string text;
            if (format.StartsWith("xls"))
                using (FileStream fs = File.OpenRead(path))
                    text = string.Join("|", WorkbookFactory.Create(fs).GetSheetAt(0).Cast<IRow>().SelectMany(r => r.Cells).Select(c => c.StringCellValue));
            else if (format == "pdf")
                using (PdfDocument pdf = PdfDocument.Open(path))
                    text = string.Join("\n", pdf.GetPages().Select(p => p.Text));
            else
                text = File.ReadAllText(path);
            File.Delete(path);

            foreach (string cell in new[] { "E-mail", "Name", "a@x.com", "Ann", "c@x.com", "Cid" }) Assert.Contains(cell, text);
            Assert.DoesNotContain("hidden", text);
            if (format == "txt") Assert.Contains("b@x.com;Bob", text);
            if (format.StartsWith("xls")) Assert.StartsWith("E-mail|Name|a@x.com|Ann|", text);
        }
    }
}

/*
 * Drives the program's windows through the main window's menu, as a user would. Each test resets
 * the database, shows a new MainForm, and opens a window with Menu, which fills the search box,
 * clicks the menu entry by its text and waits for the new form through Ui.Open. Rows are checked
 * through Ui.Shown and Ui.Grid, which wait for the grid to fill and give each row's texts by field
 * name. Message boxes are answered through Ui.Answering, which returns their texts. Dispose closes
 * every window that is still open, so the next test starts with only its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HSLocator.HSViewer;
using SolvoRio.HSLocator.HSViewer;
using SolvoRio.CELC.ExternalDocument;
using Xunit;

namespace HSLocator.Tests
{
    /// <summary>
    /// The program's jobs, each opened from the main window's menu as a user opens it, under Xvfb
    /// against the rows of TestDb.
    /// </summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// A new main window is made for each test, because xUnit makes a new instance of the class
        /// for each test.
        /// </summary>
        private readonly MainForm main = new MainForm();

        public FormTests()
        {
            TestDb.Reset();
            main.Show();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private T Menu<T>(string entry, string search = "") where T : Form
        {
            // The search box is always set, so an entry other than "Search for" runs with an empty
            // box.
            Ui.Field<TextBox>(main, "txtSearch").Text = search;
            // Only the second-level items of the top menus are searched; Single fails when the
            // text is missing or appears twice.
            ToolStripMenuItem item = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Text == entry);
            return Ui.Open<T>(() => item.PerformClick());
        }

        /// <summary>
        /// Waits until the grid shows the given number of rows, then returns the single row whose
        /// field shows the code.
        /// </summary>
        private static Dictionary<string, string> ShownRow(Form form, string field, string code, int rows)
        {
            return Ui.Shown(form, rows).Single(r => r[field] == code);
        }

        [Theory]
        [InlineData("List All", "0901.11.10", "PDK_CODE=09011110|I_DUTYTYPE=Specific|I_DutyRate=5%|ST_DutyType=W.I.T.H|E_DutyType=Both|WITH_CESS=Yes|WITH_GZT=No|HS_ASEAN=5|I_Prohibition=")]
        [InlineData("List All", "0101.21.00", "I_DUTYTYPE=Advalerum|I_DutyRate=NIL|I_Prohibition=Click Me..|GAZETTED=NIL|NeedPermit=")]
        [InlineData("List All PDK Code", "09011110", "NeedPermit=Ex|I_SpecUnit=KGM|E_DutyType=Both")]
        [InlineData("List All PDK Code", "01012100", "NeedPermit=Im/Ex|I_Prohibition=Click Me..")]
        [InlineData("List All AHTN Code", "0101.21.00", "HS_UNIT=U|I_SpecDuty=NIL|With100=No")]
        public void A_listing_shows_its_rows_with_the_shown_texts(string entry, string code, string expected)
        {
            // Expected holds "name=text" pairs separated by '|'; an empty text after '=' expects
            // an empty cell.
            HSViewList list = Menu<HSViewList>(entry);
            string codeField = entry.Contains("PDK") ? "PDK_CODE" : "AHTN_CODE";
            var rows = Ui.Shown(list, 3);
            Assert.Equal(3, rows.Count);
            // The PDK listing has no AHTN_CODE column and the AHTN listing has no PDK_CODE column,
            // while "List All" has both.
            Assert.Equal(entry != "List All PDK Code", rows[0].ContainsKey("AHTN_CODE"));
            Assert.Equal(entry != "List All AHTN Code", rows[0].ContainsKey("PDK_CODE"));
            var row = rows.Single(r => r[codeField] == code);
            foreach (string pair in expected.Split('|'))
                Assert.Equal(pair, pair.Split('=')[0] + "=" + row[pair.Split('=')[0]]);
        }

        [Theory]
        [InlineData("horse", "01012100")]
        [InlineData("9801", "98010000")]
        [InlineData("0901", "09011110")]
        public void Search_for_lists_the_matching_codes(string text, string code)
        {
            HSViewList list = Menu<HSViewList>("Search for", text);
            // Rows are read only once the caption names the searched text.
            Ui.WaitFor(() => list.Text == "Search for '" + text + "' (PDK & AHTN)");
            // Each search must list exactly one row; "horse" matches "Breeding horses" although it
            // is lower case.
            Assert.Equal(new[] { code }, Ui.Shown(list).Select(r => r["PDK_CODE"]));
        }

        [Theory]
        [InlineData("List All")]
        [InlineData("Print HS Code")]
        public void Spec_units_follow_their_own_rows(string entry)
        {
            // Gives 0901.11.10 an export unit but no export duty, so the checks below see its
            // import and export units separately.
            TestDb.Execute("UPDATE AHTN_Duty SET E_SpecDuty = NULL, E_SpecUnit = 'KGM' WHERE AHTN_CODE = '0901.11.10'");
            Form list = entry == "List All" ? (Form)Menu<HSViewList>(entry) : Menu<PrintHSCode>(entry);
            var grid = Ui.Grid(list, 3);
            // A row is selected before the texts are read, so the units are checked after a
            // selection change.
            Ui.Click(grid, Ui.RowOf(grid, "AHTN_CODE", "0101.21.00"));
            Assert.Equal("", ShownRow(list, "AHTN_CODE", "0101.21.00", 3)["I_SpecUnit"]);
            Assert.Equal("KGM", ShownRow(list, "AHTN_CODE", "0901.11.10", 3)["I_SpecUnit"]);
            Assert.Equal("", ShownRow(list, "AHTN_CODE", "0901.11.10", 3)["E_SpecUnit"]);
        }

        [Theory]
        [InlineData("List All", "button")]
        [InlineData("List All", "double-click")]
        [InlineData("List All", "popup")]
        [InlineData("Print HS Code", "double-click")]
        public void AP_details_show_the_items_of_a_prohibited_row(string entry, string how)
        {
            Form list = entry == "List All" ? (Form)Menu<HSViewList>(entry) : Menu<PrintHSCode>(entry);
            var grid = Ui.Grid(list, 3);
            int row = Ui.RowOf(grid, "AHTN_CODE", "0101.21.00");
            // A row's prohibition cell must be a button cell exactly when its text is "Click
            // Me..", and not otherwise.
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(r.Cells["I_Prohibition"].Value.Equals("Click Me.."), r.Cells["I_Prohibition"] is DataGridViewButtonCell));
            APDetails details = Ui.Open<APDetails>(() =>
            {
                if (how == "button")
                    Ui.ClickButton(grid, row, "I_Prohibition");
                else if (how == "double-click")
                    Ui.Click(grid, row, MouseButtons.Left, 2);
                else
                {
                    // The popup path right-clicks the row, waits until the menu is visible and
                    // then picks its entry.
                    Ui.Click(grid, row, MouseButtons.Right);
                    ContextMenuStrip popup = Ui.Field<ContextMenuStrip>(list, "popupMenu1");
                    Ui.WaitFor(() => popup.Visible);
                    popup.Items.Cast<ToolStripItem>().Single(i => i.Text == "Show AP Details").PerformClick();
                }
            });
            // The details grid must show 2 rows, because AP holds items A1 and A2 for 0101.21.00.
            var items = Ui.Grid(details, 2);
            Assert.Equal(new[] { "A1", "A2" }, items.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Item"].Value));
            // The labels first show item A1: import agency "Veterinary Services" with an import
            // permit, so "Yes" is checked for import.
            Assert.Equal("0101.21.00", Ui.Field<Label>(details, "lblHSCode").Text);
            Assert.Equal("01012100", Ui.Field<Label>(details, "lblPDKCode").Text);
            Assert.Equal("Veterinary Services", Ui.Field<Label>(details, "lblImAgency").Text);
            Assert.True(Ui.Field<RadioButton>(details, "rbImYes").Checked);

            // Selecting A2 switches the labels to "Export approval", agency "Customs", import "No"
            // and export "Yes", as in its AP row.
            Ui.Click(items, 1);
            Assert.Equal("Export approval", Ui.Field<Label>(details, "lblAPDesc").Text);
            Assert.Equal("Customs", Ui.Field<Label>(details, "lblExAgency").Text);
            Assert.True(Ui.Field<RadioButton>(details, "rbImNo").Checked);
            Assert.True(Ui.Field<RadioButton>(details, "rbExYes").Checked);
        }

        [Fact]
        public void AP_details_open_blank_when_the_items_cannot_be_read()
        {
            HSViewList list = Menu<HSViewList>("List All");
            var grid = Ui.Grid(list, 3);
            // The rename comes after the grid has filled, so only the item query made when the
            // details open fails.
            TestDb.Execute("ALTER TABLE AP RENAME TO AP_Moved");
            try
            {
                APDetails details = Ui.Open<APDetails>(() => Ui.Click(grid, Ui.RowOf(grid, "AHTN_CODE", "0101.21.00"), MouseButtons.Left, 2));
                Assert.Equal("0101.21.00", Ui.Field<Label>(details, "lblHSCode").Text);
                Assert.Empty(Ui.All(details).OfType<DataGridView>().Single().Rows);
            }
            finally
            {
                // The table is renamed back even when the test fails, because the TRUNCATE in
                // TestDb.Reset names AP.
                TestDb.Execute("ALTER TABLE AP_Moved RENAME TO AP");
            }
        }

        [Theory]
        [InlineData("List All")]
        [InlineData("Print HS Code")]
        public void A_double_click_or_popup_where_no_row_is_does_nothing(string entry)
        {
            // With HS_HEADERDESC empty, the listing shows no rows.
            TestDb.Execute("TRUNCATE HS_HEADERDESC");
            Form list = entry == "List All" ? (Form)Menu<HSViewList>(entry) : Menu<PrintHSCode>(entry);
            // Grid with 0 returns at once, so waiting for loading to end keeps the click from
            // coming before the list is filled.
            Ui.WaitFor(() => !Ui.Field<bool>(list, "LoadingInProgress"));
            var grid = Ui.Grid(list, 0);
            // Row -1 puts the double-click where no data row is.
            Ui.Click(grid, -1, MouseButtons.Left, 2);
            // Pumps messages so that any details window the double-click opened would appear
            // before the check.
            Application.DoEvents();
            Assert.Empty(Application.OpenForms.OfType<APDetails>());
            // When the grid has a context menu, adding with no row selected must show no message.
            if (grid.ContextMenuStrip != null)
                Assert.Empty(Ui.Answering(() => grid.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Add To Favorites").PerformClick()));
        }

        [Theory]
        [InlineData("List All")]
        [InlineData("Print HS Code")]
        public void Add_to_favourites_saves_a_row_once(string entry)
        {
            Form list = entry == "List All" ? (Form)Menu<HSViewList>(entry) : Menu<PrintHSCode>(entry);
            var grid = Ui.Grid(list, 3);
            ContextMenuStrip popup = Ui.Field<ContextMenuStrip>(list, "popupMenu1");
            // Each call right-clicks the coffee row, picks "Add To Favorites" and returns the
            // messages shown.
            Func<List<string>> add = () => Ui.Answering(() =>
            {
                Ui.Click(grid, Ui.RowOf(grid, "AHTN_CODE", "0901.11.10"), MouseButtons.Right);
                // HSViewList shows its popup on MouseUp; PrintHSCode's is the grid's context menu.
                Assert.True(entry == "List All" ? popup.Visible : grid.ContextMenuStrip == popup);
                popup.Items.Cast<ToolStripItem>().Single(i => i.Text == "Add To Favorites").PerformClick();
            });
            Assert.Equal(new[] { "Favorite saved!" }, add());
            // Exactly one database row must hold the pair, with WITH_CESS true, as in its
            // AHTN_Duty row.
            Assert.Equal(1, TestDb.Count("SELECT count(*) FROM MyFavorites WHERE PDK_CODE = '09011110' AND AHTN_CODE = '0901.11.10' AND WITH_CESS"));
            // The second add of the same row must be refused with its own message instead of
            // saving again.
            Assert.Equal(new[] { "Record already add to favorite!" }, add());
        }

        [Fact]
        public void My_favorite_lists_the_saved_rows_and_deletes_one()
        {
            TestDb.Execute(@"INSERT INTO MyFavorites (HEADING, AHTN_CODE, PDK_CODE, DESCRIPTION, I_DUTYTYPE, WITH_CESS, NEED_IPERMIT, NEED_EPERMIT) VALUES
                ('01.01', '0101.21.00', '01012100', 'Breeding horses', '1', false, true, true),
                ('09.01', '0901.11.10', '09011110', 'Arabica coffee', '2', true, false, true)");
            // Gives every favourite an import unit, which the row check below expects to show as
            // empty.
            TestDb.Execute("UPDATE MyFavorites SET I_SPECUNIT = 'KGM'");
            frmMyFavorite favorites = Menu<frmMyFavorite>("My Favorite");
            var row = ShownRow(favorites, "PDK_Code", "09011110", 2);
            // The coffee favourite has type '2', WITH_CESS true, no import permit and an export
            // permit, so it shows as "Specific", "Yes" and "Ex", with an empty unit.
            Assert.Equal("Specific|Yes|Ex|", row["I_DutyType"] + "|" + row["WITH_CESS"] + "|" + row["NeedPermit"] + "|" + row["I_SpecUnit"]);

            var grid = Ui.Grid(favorites, 2);
            var messages = Ui.Answering(() =>
            {
                Ui.Click(grid, Ui.RowOf(grid, "PDK_Code", "01012100"), MouseButtons.Right);
                Ui.Field<ContextMenuStrip>(favorites, "popupMenu1").Items.Cast<ToolStripItem>().Single(i => i.Text == "Remove From Favorites").PerformClick();
            }, "Yes");
            Assert.Equal(new[] { "Confirm delete?" }, messages);
            Assert.Equal(0, TestDb.Count("SELECT count(*) FROM MyFavorites WHERE PDK_CODE = '01012100'"));
            // The grid is checked as well as the table, so the removed row must also leave the
            // list.
            Assert.Equal(new[] { "09011110" }, Ui.Shown(favorites).Select(r => r["PDK_Code"]));
        }

        [Fact]
        public void Print_report_shows_the_listed_rows()
        {
            PrintHSCode print = Menu<PrintHSCode>("Print HS Code");
            Button btnPrint = Ui.Field<Button>(print, "btnPrint");
            // The button is clicked only once it is enabled.
            Ui.WaitFor(() => btnPrint.Enabled);
            int reported = -1;
            // The report window opens modally, so the handler counts its grid rows and closes it,
            // which lets the click return.
            Ui.Modal(() => btnPrint.PerformClick(), form =>
            {
                if (!(form is ReportViewer))
                    return false;
                reported = Ui.All(form).OfType<DataGridView>().Single().Rows.Count;
                form.Close();
                return true;
            });
            // The report must show all 3 listed rows.
            Assert.Equal(3, reported);
        }

        [Fact]
        public void ReportViewer_reports_a_missing_report()
        {
            // A one-row dataset with only a PDK_CODE column is enough for the viewer.
            var listed = new System.Data.DataSet();
            listed.Tables.Add("HSHEADER").Columns.Add("PDK_CODE");
            listed.Tables[0].Rows.Add("01012100");
            bool bTrue = true;
            using (var viewer = new ReportViewer(listed, ref bTrue, "PrintHSCode.rpt"))
                Assert.Single(Ui.All(viewer).OfType<DataGridView>().Single().Rows);
            // With the report present, the flag passed by reference stays true.
            Assert.True(bTrue);

            Assert.Single(Ui.Answering(() => new ReportViewer(listed, ref bTrue, "Missing.rpt").Dispose()));
            // A missing report shows one message and sets the flag to false.
            Assert.False(bTrue);
        }
    }
}

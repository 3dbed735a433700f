/*
 * Holds the helpers that both test classes use. TestDb writes a fixed set of rows into the
 * PostgreSQL test database through Npgsql, using the "HSLocator_SystemDB" connection string, and
 * runs ad-hoc statements and counts. Ui drives Windows Forms windows from the test thread: it
 * pumps messages while waiting, finds new forms and private fields, reads a grid's cells, raises a
 * DataGridView's protected event methods to act as the mouse, and answers modal message boxes from
 * a timer. Parallel test runs are turned off for the assembly, because all tests share one
 * database and one list of open forms.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HSLocator.Tests
{
    /// <summary>
    /// The rows every test starts from, written into the test database before each test.
    /// </summary>
    public static class TestDb
    {
        /// <summary>
        /// One multi-statement string is run as a single command: the TRUNCATE empties all seven
        /// tables, then the inserts fill them. HS_HEADER is copied from the HS_HEADERDESC rows that
        /// have an AHTN code, so it gets 2 of the 4 rows.
        /// </summary>
        const string Rows = @"
TRUNCATE HS_HEADERDESC, AHTN_Duty, PDK_Duty, HS_HEADER, HEADING, AP, MyFavorites;
INSERT INTO HEADING VALUES ('01.01', 'Live horses'), ('09.01', 'Coffee');
INSERT INTO HS_HEADERDESC VALUES
    ('01.01', '0101.2', NULL, NULL, 'Horses', 'Live horses'),
    ('01.01', '0101.21', '0101.21.00', '01012100', 'Breeding horses', 'Live horses'),
    ('09.01', '0901.11', '0901.11.10', '09011110', 'Arabica coffee', 'Coffee'),
    ('98.01', '9801.00', NULL, '98010000', 'Goods in transit', 'Transit');
INSERT INTO HS_HEADER SELECT HEADING, SUBHEADING, AHTN_CODE, PDK_CODE, DESCRIPTION FROM HS_HEADERDESC WHERE AHTN_CODE IS NOT NULL;
INSERT INTO AHTN_Duty VALUES
    ('0101.21.00', 'U', '1', '0', '0', 'U', '1', '1', '10', '0', 'U', '1', '0', '0', 'U', '0', '0', '0', '0', '0', '0', '-1', '0'),
    ('0901.11.10', 'KGM', '2', '5', '0.50', 'KGM', '0', '3', '0', '0', '', '4', '0', '0', '', '5', '1', '1', '0', '0', '1', '0', '0');
INSERT INTO PDK_Duty VALUES
    ('01012100', 'U', '1', '0', '0', '', '1', '1', '10', '', '1', '0', '0', '', '1', '0', '-1', '0'),
    ('09011110', 'KGM', '2', '5', '0.50', 'KGM', '0', '3', '0', '', '4', '0', '0', '', '1', '1', '0', '0'),
    ('98010000', 'KGM', '1', '7', '0', '', '1', '1', '0', '', '1', '0', '0', '', '0', '0', '0', '0');
INSERT INTO AP VALUES
    ('0101.21.00', '01012100', 'A1', 'Veterinary health certificate', true, 'Veterinary Services', false, ''),
    ('0101.21.00', '01012100', 'A2', 'Export approval', false, '', true, 'Customs');";

        public static void Reset()
        {
            // The test classes call this in their constructors, so every test starts from these
            // rows.
            Execute(Rows);
        }

        public static void Execute(string sql)
        {
            // Each call opens its own connection and closes it on leaving, apart from the
            // connection the program holds.
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["HSLocator_SystemDB"].ConnectionString))
            {
                connection.Open();
                using (var command = new NpgsqlCommand(sql, connection))
                    command.ExecuteNonQuery();
            }
        }

        public static long Count(string sql)
        {
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["HSLocator_SystemDB"].ConnectionString))
            {
                connection.Open();
                using (var command = new NpgsqlCommand(sql, connection))
                    return Convert.ToInt64(command.ExecuteScalar());
            }
        }
    }

    /// <summary>
    /// Drives the program's windows as a user would: pumps their messages, reads what a grid
    /// shows, clicks its rows and answers message boxes.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// The condition is tested before the clock, so a condition met late still returns.
        /// Otherwise the loop fails the test after the time limit, 20 seconds by default, and pumps
        /// messages every 20 ms so the windows keep working.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int milliseconds = 20000)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(clock.ElapsedMilliseconds < milliseconds, "timed out waiting");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Runs the action and returns the window of type T that it opened.</summary>
        public static T Open<T>(Action action) where T : Form
        {
            // The forms of type T that are already open are recorded first, so an older window is
            // not taken for the new one.
            var before = Application.OpenForms.OfType<T>().ToList();
            action();
            T form = null;
            WaitFor(() => (form = Application.OpenForms.OfType<T>().Except(before).FirstOrDefault()) != null);
            return form;
        }

        public static T Field<T>(object owner, string name)
        {
            // The field must be declared on the owner's runtime type; public and non-public
            // instance fields are both searched.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Walks the control tree depth first, yielding each control before its children, and does
        /// so lazily.
        /// </summary>
        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in All(child))
                    yield return inner;
            }
        }

        /// <summary>The rows that a window's grid shows, once it shows atLeast rows.</summary>
        public static DataGridView Grid(Form form, int atLeast = 1)
        {
            // Takes the first grid control on the form, then the first DataGridView inside it.
            var grid = All(All(form).OfType<GridControl>().First()).OfType<DataGridView>().First();
            WaitFor(() => grid.Rows.Count >= atLeast);
            return grid;
        }

        /// <summary>The shown rows: each row's texts by field name.</summary>
        public static List<Dictionary<string, string>> Shown(Form form, int atLeast = 1)
        {
            var grid = Grid(form, atLeast);
            // Names match without regard to case, so "PDK_Code" and "PDK_CODE" find the same cell;
            // a null cell gives "". Two columns whose names differ only by case would make
            // ToDictionary throw.
            return grid.Rows.Cast<DataGridViewRow>().Select(row => grid.Columns.Cast<DataGridViewColumn>()
                .ToDictionary(c => c.Name, c => Convert.ToString(row.Cells[c.Index].Value), StringComparer.OrdinalIgnoreCase)).ToList();
        }

        public static int RowOf(DataGridView grid, string field, string text)
        {
            // Exactly one row must show the text; Single fails on none or on several.
            return grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[field].Value) == text).Index;
        }

        private static void Raise(DataGridView grid, string method, EventArgs args)
        {
            // Looking the method up by the exact argument type picks the overload that takes those
            // arguments; calling the protected On method raises the grid's event handlers, as a
            // real input would.
            typeof(DataGridView).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null).Invoke(grid, new object[] { args });
        }

        /// <summary>Presses and releases a mouse button over a shown row, as a click does.</summary>
        public static void Click(DataGridView grid, int row, MouseButtons button = MouseButtons.Left, int clicks = 1)
        {
            // The click point is the middle of the row's first cell, so the grid's hit test lands
            // on that row. A cell at X 0 with width 100 gives x = 50.
            var cell = grid.GetCellDisplayRectangle(0, row, false);
            var args = new MouseEventArgs(button, clicks, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            Raise(grid, "OnMouseDown", args);
            Raise(grid, "OnMouseUp", args);
            // A double click raises OnDoubleClick in place of OnClick.
            Raise(grid, clicks == 2 ? "OnDoubleClick" : "OnClick", EventArgs.Empty);
        }

        /// <summary>Clicks the button shown in a cell.</summary>
        public static void ClickButton(DataGridView grid, int row, string field)
        {
            // Raises the grid's content-click event for the cell, as pressing a button cell does.
            Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.Columns[field].Index, row));
        }

        /// <summary>
        /// Runs the action, handling each modal window it opens that handle accepts (handle
        /// closes it); returns once the action has returned.
        /// </summary>
        public static void Modal(Action action, Func<Form, bool> handle)
        {
            // A Windows Forms timer ticks on the UI thread, even inside a modal dialog's message
            // loop, so handle can reach a window that blocks the action.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    handle(form);
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopping in finally keeps the timer from ticking into later tests when the
                // action throws.
                timer.Stop();
            }
        }

        /// <summary>
        /// Runs the action, answering every message box it shows with the button named answer
        /// (or closing it); returns the messages shown.
        /// </summary>
        public static List<string> Answering(Action action, string answer = "OK")
        {
            var messages = new List<string>();
            var answered = new HashSet<Form>();
            Modal(action, box =>
            {
                // Only message-box forms are handled, and each box only once, because a box that
                // is still open can be seen again on a later tick.
                if (box.GetType().Name != "MessageBoxForm" || !answered.Add(box))
                    return false;
                messages.Add(Field<string>(box, "msgbox_text"));
                // Ampersands are stripped before comparing, so a button labelled "&Yes" matches
                // "Yes".
                var button = All(box).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == answer);
                if (button != null)
                    button.PerformClick();
                else
                    box.Close();
                return true;
            });
            return messages;
        }

        public static void CloseAll()
        {
            // The list is copied first, because closing a form changes Application.OpenForms; the
            // message pump then processes the closes.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            Application.DoEvents();
        }
    }
}

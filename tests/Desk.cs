using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using SolvoRio.SyriTia.GetApplication;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GetApplication.Tests
{
    /// <summary>
    /// The program's main window on an emptied database, with a timer that answers every message
    /// box (the button named in Answer) and keeps its text in Messages.
    /// </summary>
    public sealed class Desk : IDisposable
    {
        public readonly Form Main = new frmMain();
        public readonly List<string> Messages = new List<string>();
        public string Answer = "OK";
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public Desk()
        {
            Db.Reset();
            timer.Interval = 100;
            timer.Tick += AnswerMessageBoxes;
            timer.Start();
            Main.Show();
            Pump();
        }

        private void AnswerMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                List<Button> buttons = box.Controls.OfType<Button>().ToList();
                (buttons.FirstOrDefault(b => b.Text == Answer) ?? buttons.First()).PerformClick();
            }
        }

        /// <summary>Opens a listing from the main window's menu, as a user does.</summary>
        public frmListing OpenListing(string menuText)
        {
            Main.Menu.MenuItems[0].MenuItems.Cast<MenuItem>().Single(m => m.Text == menuText).PerformClick();
            Pump();
            return (frmListing)Main.MdiChildren.Last(f => f is frmListing);
        }

        /// <summary>
        /// Opens an application as a user does: in its listing (opened from the menu unless one is
        /// open), selects the row whose keyColumn holds ownRefNo and clicks View. Returns the detail form.
        /// </summary>
        public Form View(string menuText, string keyColumn, string ownRefNo)
        {
            frmListing listing = Child<frmListing>() ?? OpenListing(menuText);
            listing.Activate();
            ClickRow(Field<UltraGrid>(listing, "ugList"), keyColumn, ownRefNo, 1);
            Click(listing, "btnView");
            return Main.MdiChildren.Single(f => !(f is frmListing));
        }

        public T Child<T>() where T : Form
        {
            return Main.MdiChildren.OfType<T>().SingleOrDefault();
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        public static string Text(Form form, string name)
        {
            return Field<Control>(form, name).Text;
        }

        public static void Click(object form, string button)
        {
            Field<Button>(form, button).PerformClick();
            Pump();
        }

        /// <summary>
        /// Clicks the first band-0 row whose cell shows text (twice for a double click) as the grid
        /// does it: MouseDown, then the row becomes current, then MouseUp.
        /// </summary>
        public static void ClickRow(UltraGrid grid, string column, string text, int clicks)
        {
            DataGridView view = (DataGridView)grid.Controls[0];
            DataGridViewRow row = view.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == text);
            for (int click = 1; click <= clicks; click++)
            {
                object[] e = { new MouseEventArgs(MouseButtons.Left, click, 5, 5, 0) };
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, e);
                view.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, e);
            }
            Pump();
        }

        /// <summary>What a band shows: for each row, the visible columns' captions and texts.</summary>
        public static List<Dictionary<string, string>> Shown(UltraGrid grid, int band)
        {
            DataGridView view = (DataGridView)grid.Controls[band];
            return view.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>()
                .Where(c => c.OwningColumn.Visible)
                .ToDictionary(c => c.OwningColumn.HeaderText, c => Convert.ToString(c.FormattedValue))).ToList();
        }

        public static void Pump()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            foreach (Form child in Main.MdiChildren) child.Close();
            Main.Close();
            Main.Dispose();
            timer.Stop();
            Pump();
        }
    }

    /// <summary>The databases, through the program's own connection string and the SQL Server stand-in.</summary>
    public static class Db
    {
        private static readonly string connection = ConfigurationManager.ConnectionStrings["GetApplication"].ConnectionString;

        private static readonly string[] tables = {
            "Ins_craneseq_hdr", "Ins_craneseq_itm", "Ins_skeload_hdr", "Ins_skeload_itm", "Ins_skidisc_hdr",
            "Ins_skidisc_itm", "INSTR_SKE", "INSTRSKE_ITM", "INSTR_ISD", "INSTR_SKI", "INSTRSKI_ITM", "INSTR_MFT",
            "Outgoing", "incoming", "master_scn", "PortDB.dbo.exporthdr", "PortDB.dbo.ExportItem",
            "PortDB.dbo.importhdr", "PortDB.dbo.ImportItem", "PortDB.dbo.manifest", "BRINENORefTable.dbo.ref_trader_profile" };

        /// <summary>A new connection to the application database, as the main window makes it.</summary>
        public static SqlConnection Connection()
        {
            return new SqlConnection(connection);
        }

        public static void Reset()
        {
            foreach (string table in tables) Exec("DELETE FROM " + table);
        }

        /// <summary>Runs sql with its values as parameters @p0, @p1, ...</summary>
        public static DataTable Query(string sql, params object[] values)
        {
            using (SqlConnection conn = new SqlConnection(connection))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                DataTable table = new DataTable();
                new SqlDataAdapter(cmd).Fill(table);
                return table;
            }
        }

        public static void Exec(string sql, params object[] values)
        {
            Query(sql, values);
        }

        /// <summary>Inserts one row of the named columns.</summary>
        public static void Insert(string table, string columns, params object[] values)
        {
            Exec("INSERT INTO " + table + " (" + columns + ") VALUES (" +
                 string.Join(", ", values.Select((v, i) => "@p" + i)) + ")", values);
        }
    }
}

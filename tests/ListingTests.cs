/*
 * Exercises the listing forms opened from desk menus: each test prepares header and item rows,
 * opens a listing through the Desk, reads its ugList grid by band and checks captions, status
 * words, filtering and what a click or button opens. Band 0 holds the headers and band 1 the items
 * of the clicked header, so a ClickRow has to come before band 1 is read. Every test ends by
 * asserting that desk.Messages stayed empty, so any prompt the listing raises fails the test.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using SolvoRio.SyriTia.GetApplication;
using Xunit;

namespace GetApplication.Tests
{
    public class ListingTests
    {
        /// <summary>
        /// SKI and SKE share one listing layout: only the table names and the trader column differ,
        /// importer against exporter, and its caption is expected as the fourth item column.
        /// </summary>
        [Theory]
        [InlineData("SKI", "INSTR_SKI", "INSTRSKI_ITM", "importer", "Importer")]
        [InlineData("SKE", "INSTR_SKE", "INSTRSKE_ITM", "exporter", "Exporter")]
        public void ContainerListShowsHeadersWithStatusWordsAndItemsAsSecondBand(string menu, string header, string items, string trader, string traderCaption)
        {
            using (Desk desk = new Desk())
            {
                Db.Insert(header, "ownRefNo, jobStatus, applyOn, SCN, Name, AgentCode", "K1", "A", new DateTime(2026, 12, 1), "S1", "Harbour Agencies", "SA01");
                Db.Insert(header, "ownRefNo, jobStatus, applyOn, SCN, Name, AgentCode", "K2", "R", new DateTime(2026, 12, 2), "S1", "Harbour Agencies", "SA01");
                // K3 is written without jobStatus, so its status word is expected to be empty
                // rather than a default such as Accept.
                Db.Insert(header, "ownRefNo, applyOn, SCN, Name, AgentCode", "K3", new DateTime(2026, 12, 3), "S1", "Harbour Agencies", "SA01");
                // Only K2 gets items; their AppStatus values N, A and D are expected to read New,
                // Additional and Delete, in that order.
                Db.Insert(items, "ownRefNo, itemNo, contNo, contSize, type, AppStatus, tonnage, " + trader, "K2", 1, "C1", 20, "GP", "N", 10.5, "T1");
                Db.Insert(items, "ownRefNo, itemNo, contNo, contSize, type, AppStatus, tonnage, " + trader, "K2", 2, "C2", 40, "GP", "A", 20.0, "T1");
                Db.Insert(items, "ownRefNo, itemNo, contNo, contSize, type, AppStatus, tonnage, " + trader, "K2", 3, "C3", 45, "GP", "D", 30.0, "T1");

                UltraGrid grid = Desk.Field<UltraGrid>(desk.OpenListing(menu), "ugList");

                List<Dictionary<string, string>> headers = Desk.Shown(grid, 0);
                // Assert.Equal compares the key sequence, so exactly these five captions must be
                // shown, in this order, and no extra column may appear.
                Assert.Equal(new[] { "Ref No", "Apply Status", "Apply On", "SCN No", "Shipping Agent" }, headers[0].Keys);
                Assert.Equal(new[] { "Accept", "Reject", "" }, headers.Select(r => r["Apply Status"]));
                // The apply date is expected in a fixed day/abbreviated-month/two-digit-year form,
                // so a change to the column format breaks this check.
                Assert.Equal("01/Dec/26", headers[0]["Apply On"]);
                Desk.ClickRow(grid, "ownRefNo", "K2", 1);
                List<Dictionary<string, string>> containers = Desk.Shown(grid, 1);
                Assert.Equal(new[] { "Cont. No", "Cont. Size", "Cont. Type", traderCaption, "Status" }, containers[0].Keys);
                Assert.Equal(new[] { "New", "Additional", "Delete" }, containers.Select(r => r["Status"]));
                // Switching to K1, which has no items, checks that K2's three rows do not stay in
                // band 1.
                Desk.ClickRow(grid, "ownRefNo", "K1", 1);
                Assert.Empty(Desk.Shown(grid, 1));
                Assert.Empty(desk.Messages);
            }
        }

        /// <summary>
        /// The three sequence listings differ in their tables, the item key column and the doc_type
        /// that marks a reply; crane items are keyed by an integer itm_index and the others by
        /// container number, hence the object cast below.
        /// </summary>
        [Theory]
        [InlineData("Crane Sequence", "Ins_craneseq_hdr", "Ins_craneseq_itm", "itm_index", "CS")]
        [InlineData("Loading Sequence", "Ins_skeload_hdr", "Ins_skeload_itm", "cont_no", "LS")]
        [InlineData("Discharge Sequence", "Ins_skidisc_hdr", "Ins_skidisc_itm", "cont_no", "DS")]
        public void SequenceListShowsUnansweredApplicationsWithAgentNameAndReloadsWhenActive(string menu, string header, string items, string itemKey, string docType)
        {
            using (Desk desk = new Desk())
            {
                // Agent code SA01 is resolved through the KP trader profile, and the name is
                // expected in the sa cell instead of the code.
                Db.Insert("BRINENORefTable.dbo.ref_trader_profile", "company_code, trader_code, trader_name", "KP", "SA01", "Harbour Agencies");
                Db.Insert(header, "own_refNo, refNo, sa, scn_no, apply_on", "Q1", "R1", "SA01", "S1", new DateTime(2026, 12, 1));
                Db.Insert(header, "own_refNo, refNo, sa, scn_no, apply_on", "Q2", "R2", "SA01", "S1", new DateTime(2026, 12, 2));
                Db.Insert(header, "own_refNo, refNo, sa, scn_no, apply_on", "Q3", "R3", "SA01", "S1", new DateTime(2026, 12, 3));
                // Only Q1 has an item, and Q2 already has an Outgoing row of this doc type, so Q2
                // is expected to be hidden, leaving R1 and R3.
                Db.Insert(items, "own_refNo, " + itemKey, "Q1", itemKey == "itm_index" ? (object)1 : "C1");
                Db.Insert("Outgoing", "own_RefNo, file_type, to_mailbox, doc_type", "Q2", "X", "MB1", docType);

                Form listing = desk.OpenListing(menu);
                UltraGrid grid = Desk.Field<UltraGrid>(listing, "ugList");

                Assert.Equal(new[] { "R1", "R3" }, Desk.Shown(grid, 0).Select(r => r["Ref No"]));
                Assert.Equal("Harbour Agencies", grid.ActiveRow.Cells["sa"].Text);
                // Exactly one item row is expected: the one inserted for Q1.
                Assert.Single(Desk.Shown(grid, 1));
                // Answered elsewhere meanwhile: the listing leaves it out once it is active again.
                Db.Insert("Outgoing", "own_RefNo, file_type, to_mailbox, doc_type", "Q3", "X", "MB1", docType);
                // Opening another listing takes focus away, so activating this one afterwards
                // tests the reload on activation; without that reload R3 would still be listed
                // even though it now has a reply.
                desk.OpenListing("SKI");
                listing.Activate();
                Desk.Pump();
                Assert.Equal(new[] { "R1" }, Desk.Shown(grid, 0).Select(r => r["Ref No"]));
                Assert.Empty(desk.Messages);
            }
        }

        /// <summary>
        /// Each row names the date column and key column of one listing, because SKE and the
        /// discharge sequence spell them differently.
        /// </summary>
        [Theory]
        [InlineData("SKE", "INSTR_SKE", "ownRefNo, applyOn", "ownRefNo")]
        [InlineData("Discharge Sequence", "Ins_skidisc_hdr", "own_refNo, apply_on", "own_refNo")]
        public void ApplyDateSearchListsOnlyApplicationsOfTheWholeDays(string menu, string header, string columns, string key)
        {
            using (Desk desk = new Desk())
            {
                // D1 is one minute before the From day and D4 is midnight after the To day, while
                // D2 and D3 sit exactly on the day boundaries, so only a whole-day comparison
                // keeps D2 and D3 and drops the others.
                Db.Insert(header, columns, "D1", new DateTime(2026, 12, 4, 23, 59, 0));
                Db.Insert(header, columns, "D2", new DateTime(2026, 12, 5, 0, 0, 0));
                Db.Insert(header, columns, "D3", new DateTime(2026, 12, 7, 23, 59, 59));
                Db.Insert(header, columns, "D4", new DateTime(2026, 12, 8, 0, 0, 0));
                Form listing = desk.OpenListing(menu);
                UltraGrid grid = Desk.Field<UltraGrid>(listing, "ugList");
                CheckBox applyDate = Desk.Field<CheckBox>(listing, "chkApplyDate");
                // The pickers carry times (15:00 and 09:00) that would exclude D2 and D3 if the
                // time part counted; the expected result shows it is ignored.
                Desk.Field<DateTimePicker>(listing, "dtpFrom").Value = new DateTime(2026, 12, 5, 15, 0, 0);
                Desk.Field<DateTimePicker>(listing, "dtpTo").Value = new DateTime(2026, 12, 7, 9, 0, 0);

                applyDate.Checked = true;
                Desk.Click(listing, "btnSearch");
                Assert.True(Desk.Field<GroupBox>(listing, "gbDate").Enabled);
                // Key values are read from the DataTable behind the grid rather than from
                // captions, so the same check works for both key spellings.
                Assert.Equal(new[] { "D2", "D3" }, ((System.Data.DataTable)grid.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r[key]));
                // A workstation in another culture searches the same days.
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // The culture changes only around the click and is restored in finally, so later
                // tests on this thread keep theirs; de-DE orders date parts differently, so a
                // search that relied on culture-formatted dates would not return the same rows.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    Desk.Click(listing, "btnSearch");
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                }
                Assert.Equal(new[] { "D2", "D3" }, ((System.Data.DataTable)grid.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r[key]));

                // Unchecking the box is expected to disable the date group and list all four rows
                // whatever their dates.
                applyDate.Checked = false;
                Desk.Click(listing, "btnSearch");
                Assert.False(Desk.Field<GroupBox>(listing, "gbDate").Enabled);
                Assert.Equal(4, ((System.Data.DataTable)grid.DataSource).Rows.Count);
                Assert.Empty(desk.Messages);
            }
        }

        /// <summary>
        /// The detail is expected to open as an MDI child of the main window and to be reused, so a
        /// second View while it is open must neither replace it nor load another row.
        /// </summary>
        [Fact]
        public void ViewOpensTheSelectedApplicationOnceAsMdiChild()
        {
            using (Desk desk = new Desk())
            {
                Db.Insert("Ins_craneseq_hdr", "own_refNo, refNo, scn_no, apply_on, no_of_crane", "CS1", "R1", "S1", new DateTime(2026, 12, 1), 2);
                Db.Insert("Ins_craneseq_hdr", "own_refNo, refNo, scn_no, apply_on, no_of_crane", "CS2", "R2", "S1", new DateTime(2026, 12, 2), 2);
                Form listing = desk.OpenListing("Crane Sequence");
                UltraGrid grid = Desk.Field<UltraGrid>(listing, "ugList");

                Desk.ClickRow(grid, "own_refNo", "CS2", 2);
                frmCraneSeq detail = desk.Child<frmCraneSeq>();
                Assert.Same(desk.Main, detail.MdiParent);
                Assert.Equal("CS2", Desk.Field<TextBox>(detail, "txtInsNo").Text);

                // Going back to the listing and viewing CS1 must leave the already open detail on
                // CS2.
                listing.Activate();
                Desk.ClickRow(grid, "own_refNo", "CS1", 1);
                Desk.Click(listing, "btnView");
                Assert.Same(detail, desk.Child<frmCraneSeq>());
                Assert.Equal("CS2", Desk.Field<TextBox>(detail, "txtInsNo").Text);
                Assert.Empty(desk.Messages);
            }
        }
    }
}

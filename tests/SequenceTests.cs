/*
 * Tests the crane, loading and discharge sequence detail forms. Each test writes a header through
 * InsertHeader, plus a vessel call and items where needed, opens the detail from its listing, and
 * checks the fields, the item panel and what Accept and Reject do to apply_status and the Outgoing
 * reply. Every header value is derived from ownRefNo, so AssertHeaderShown and AssertReplyQueued
 * can work out their expected values from that one argument. HoverRow and ClickRow cover the two
 * ways a row can fill the panel.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using SolvoRio.SyriTia.GetApplication;
using Xunit;

namespace GetApplication.Tests
{
    /// <summary>Crane, loading and discharge sequence detail forms, opened from their listings.</summary>
    public class SequenceTests
    {
        /// <summary>
        /// Column list shared by all three header tables; InsertHeader supplies its values in
        /// exactly this order.
        /// </summary>
        private const string HeaderColumns = "own_refNo, refNo, roc_no, user_id, from_id, SNRF, apply_on, apply_status, scn_no, sa, note, applicant_name, applicant_phone";
        /// <summary>
        /// A fixed apply time with a non-midnight time part, compared exactly in AssertHeaderShown
        /// and in the reply, so any truncation to the date fails.
        /// </summary>
        private static readonly DateTime AppliedOn = new DateTime(2026, 12, 4, 10, 30, 0);

        /// <summary>
        /// Writes a pending header (apply_status P) whose reference, SNRF and note derive from
        /// ownRefNo; crane headers also need no_of_crane, set afterwards because the shared column
        /// list does not include it.
        /// </summary>
        private static void InsertHeader(string table, string ownRefNo)
        {
            Db.Insert(table, HeaderColumns, ownRefNo, "REF-" + ownRefNo, "ROC1", "USER1", "MBX1", "SNRF-" + ownRefNo,
                AppliedOn, "P", "S261201", "SA01", "Note " + ownRefNo, "Lim Wei Chen", "03-5550 1201");
            if (table == "Ins_craneseq_hdr") Db.Exec("UPDATE Ins_craneseq_hdr SET no_of_crane = 2 WHERE own_refNo = @p0", ownRefNo);
        }


        /// <summary>Makes the item row current and moves the mouse over the grid.</summary>
        private static void HoverRow(UltraGrid grid, string column, string text)
        {
            // Reaches the DataGridView the grid holds as its first child control and makes a
            // visible cell of the matching row current; a hidden cell cannot become the current
            // cell.
            DataGridView view = (DataGridView)grid.Controls[0];
            view.CurrentCell = view.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == text)
                .Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // OnMouseEnter is protected on Control, so reflection raises it as a real pointer
            // entering the grid would; the form is expected to fill its panel from the current row
            // on that event.
            typeof(Control).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });
            Desk.Pump();
        }


        /// <summary>
        /// Checks every header field against the values InsertHeader writes; vessel name and berth
        /// come from the row InsertVesselCall adds, so callers must insert it first.
        /// </summary>
        private static void AssertHeaderShown(Form detail, string ownRefNo)
        {
            Assert.Equal(ownRefNo, Desk.Text(detail, "txtInsNo"));
            Assert.Equal("REF-" + ownRefNo, Desk.Text(detail, "txtRefno"));
            Assert.Equal("SA01", Desk.Text(detail, "txtSA"));
            Assert.Equal("Note " + ownRefNo, Desk.Text(detail, "txtNote"));
            Assert.Equal(AppliedOn, Desk.Field<DateTimePicker>(detail, "dtpApplyOn").Value);
            Assert.Equal("ROC1", Desk.Text(detail, "txtRocNo"));
            Assert.Equal("USER1", Desk.Text(detail, "txtUserID"));
            Assert.Equal("MBX1", Desk.Text(detail, "txtFrMailbox"));
            Assert.Equal("SNRF-" + ownRefNo, Desk.Text(detail, "txtSNRF"));
            Assert.Equal("Lim Wei Chen", Desk.Text(detail, "txtApplicant"));
            Assert.Equal("03-5550 1201", Desk.Text(detail, "txtApplicantPhone"));
            Assert.Equal("S261201", Desk.Text(detail, "txtSCN"));
            Assert.Equal("AURORA TIDE", Desk.Text(detail, "lblVslName"));
            Assert.Equal("B01", Desk.Text(detail, "lblBerth"));
        }

        /// <summary>
        /// Vessel call for the scn_no that every header uses, giving the vessel name and berth
        /// labels.
        /// </summary>
        private static void InsertVesselCall()
        {
            Db.Insert("master_scn", "scn_no, vsl_name, berth_no", "S261201", "AURORA TIDE", "B01");
        }

        [Fact]
        public void CraneSequenceDetailShowsApplicationAndFillsBayPanelFromRow()
        {
            using (Desk desk = new Desk())
            {
                InsertVesselCall();
                InsertHeader("Ins_craneseq_hdr", "CS1");
                // Bay 02 is a discharge (D) row and bay 06 a loading (L) row with different
                // counts, so the panel values show which row filled it.
                Db.Insert("Ins_craneseq_itm", "own_refNo, itm_index, bay, trx_type, con_20, con_40, con_45, cont_total, cont_remark", "CS1", 1, "02", "D", 12, 6, 0, 18, "Forward first");
                Db.Insert("Ins_craneseq_itm", "own_refNo, itm_index, bay, trx_type, con_20, con_40, con_45, cont_total, cont_remark", "CS1", 2, "06", "L", 8, 10, 2, 20, "Reefers");

                Form detail = desk.View("Crane Sequence", "own_refNo", "CS1");

                AssertHeaderShown(detail, "CS1");
                // The no_of_crane value of 2 set by InsertHeader is expected in nudCrane, compared
                // as a decimal.
                Assert.Equal(2m, Desk.Field<NumericUpDown>(detail, "nudCrane").Value);
                UltraGrid items = Desk.Field<UltraGrid>(detail, "ugList");
                Assert.Equal(new[] { "02", "06" }, Desk.Shown(items, 0).Select(r => r["Bay"]));
                // Hovering bay 06 must fill the panel: the counts become 8, 10 and 2, lblTotal
                // shows cont_total 20, and trx_type L reads as Loading.
                HoverRow(items, "bay", "06");
                Assert.Equal("06", Desk.Text(detail, "txtBay"));
                Assert.Equal(new[] { 8m, 10m, 2m }, new[] { "nud20", "nud40", "nud45" }.Select(n => Desk.Field<NumericUpDown>(detail, n).Value));
                Assert.Equal("20", Desk.Text(detail, "lblTotal"));
                Assert.Equal("Reefers", Desk.Text(detail, "txtRemark"));
                Assert.Equal("Loading", Desk.Text(detail, "lblTrxType"));
                // A double click on bay 02 then replaces the panel, and its D reads as Discharge.
                Desk.ClickRow(items, "bay", "02", 2);
                Assert.Equal("02", Desk.Text(detail, "txtBay"));
                Assert.Equal(12m, Desk.Field<NumericUpDown>(detail, "nud20").Value);
                Assert.Equal("Discharge", Desk.Text(detail, "lblTrxType"));
                Assert.Empty(desk.Messages);
            }
        }

        [Fact]
        public void LoadingSequenceDetailShowsApplicationAndFillsContainerPanelOnClick()
        {
            using (Desk desk = new Desk())
            {
                InsertVesselCall();
                InsertHeader("Ins_skeload_hdr", "LS1");
                const string columns = "own_refNo, cont_no, cont_type, cont_size, cont_status, cont_ton, cont_height, cont_width, cont_operator_code, cont_operator_desc, exporter";
                // The two containers differ in every panel field, so a panel left on the first row
                // would fail the checks below.
                Db.Insert("Ins_skeload_itm", columns, "LS1", "BWLU2612021", "GP", "40", "FCL", 22.5, 86.0, 8.0, "BO01", "Bluewater Container Line", "EX001");
                Db.Insert("Ins_skeload_itm", columns, "LS1", "NBXU2612023", "HC", "45", "MT", 20.7, 96.0, 8.0, "BO02", "Northbay Box Lines", "EX002");

                Form detail = desk.View("Loading Sequence", "own_refNo", "LS1");

                AssertHeaderShown(detail, "LS1");
                UltraGrid items = Desk.Field<UltraGrid>(detail, "ugList");
                Assert.Equal(new[] { "BWLU2612021", "NBXU2612023" }, Desk.Shown(items, 0).Select(r => r["Container No"]));
                // Loading sequence fills its panel on a single click, where the crane and
                // discharge tests use hover and double click.
                Desk.ClickRow(items, "cont_no", "NBXU2612023", 1);
                Assert.Equal("NBXU2612023", Desk.Text(detail, "txtContNo"));
                Assert.Equal("45", Desk.Text(detail, "cboSize"));
                Assert.Equal("MT", Desk.Text(detail, "cboStatus"));
                Assert.Equal(96.0, Desk.Field<UltraNumericEditor>(detail, "uneHeight").Value);
                Assert.Equal(8.0, Desk.Field<UltraNumericEditor>(detail, "uneWidth").Value);
                Assert.Equal(20.7, Desk.Field<UltraNumericEditor>(detail, "uneTon").Value);
                Assert.Equal("BO02", Desk.Text(detail, "txtBoxOp"));
                Assert.Equal("Northbay Box Lines", Desk.Text(detail, "txtBoxOpDesc"));
                Assert.Equal("EX002", Desk.Text(detail, "txtExporter"));
                Assert.Empty(desk.Messages);
            }
        }

        [Fact]
        public void DischargeSequenceDetailShowsApplicationAndFillsContainerPanelFromRow()
        {
            using (Desk desk = new Desk())
            {
                InsertVesselCall();
                InsertHeader("Ins_skidisc_hdr", "DS1");
                const string columns = "own_refNo, cont_no, cont_type, cont_height, cont_width, cont_size, cont_status, cont_ton, cont_operator_code, cont_operator_desc, disc_seq, ship_stow, stowage_pos, importer";
                // disc_seq 1 and 2 let nudSeq show which row filled the panel after the hover and
                // after the double click.
                Db.Insert("Ins_skidisc_itm", columns, "DS1", "BWLU2612111", "GP", 86.0, 8.0, "20", "FCL", 19.0, "BO01", "Bluewater Container Line", 1, "020282", "B01-01-1", "IM001");
                Db.Insert("Ins_skidisc_itm", columns, "DS1", "NBXU2612133", "HC", 96.0, 8.0, "40", "LCL", 25.0, "BO02", "Northbay Box Lines", 2, "040484", "B01-02-1", "IM002");

                Form detail = desk.View("Discharge Sequence", "own_refNo", "DS1");

                AssertHeaderShown(detail, "DS1");
                UltraGrid items = Desk.Field<UltraGrid>(detail, "ugList");
                Assert.Equal(new[] { "BWLU2612111", "NBXU2612133" }, Desk.Shown(items, 0).Select(r => r["Container No"]));
                HoverRow(items, "cont_no", "NBXU2612133");
                Assert.Equal("NBXU2612133", Desk.Text(detail, "txtContNo"));
                Assert.Equal("40", Desk.Text(detail, "cboSize"));
                Assert.Equal("HC", Desk.Text(detail, "cboType"));
                Assert.Equal("LCL", Desk.Text(detail, "cboStatus"));
                // Editor values are converted to int before comparing, so the check holds whatever
                // numeric type the editor returns.
                Assert.Equal(96, Convert.ToInt32(Desk.Field<UltraNumericEditor>(detail, "uneHeight").Value));
                Assert.Equal(8, Convert.ToInt32(Desk.Field<UltraNumericEditor>(detail, "uneWidth").Value));
                Assert.Equal(25, Convert.ToInt32(Desk.Field<UltraNumericEditor>(detail, "uneTon").Value));
                Assert.Equal("BO02", Desk.Text(detail, "txtBoxOp"));
                Assert.Equal("Northbay Box Lines", Desk.Text(detail, "txtBoxOpDesc"));
                Assert.Equal(2m, Desk.Field<NumericUpDown>(detail, "nudSeq").Value);
                Assert.Equal("040484", Desk.Text(detail, "txtShipStow"));
                Assert.Equal("B01-02-1", Desk.Text(detail, "txtPosition"));
                Assert.Equal("IM002", Desk.Text(detail, "txtImporter"));
                Desk.ClickRow(items, "cont_no", "BWLU2612111", 2);
                Assert.Equal("BWLU2612111", Desk.Text(detail, "txtContNo"));
                Assert.Equal(1m, Desk.Field<NumericUpDown>(detail, "nudSeq").Value);
                Assert.Empty(desk.Messages);
            }
        }

        /// <summary>
        /// Expects exactly one Outgoing row, sent back to from_id MBX1 with file name
        /// docType_ownRefNo.xml (for example CS_A1.xml) and carrying the header's refNo, roc, user,
        /// apply time and SNRF.
        /// </summary>
        private static void AssertReplyQueued(string ownRefNo, string docType)
        {
            DataRow reply = Db.Query("SELECT * FROM Outgoing").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { ownRefNo, "X", "MBX1", docType, docType + "_" + ownRefNo + ".xml", "REF-" + ownRefNo, "ROC1", "USER1", AppliedOn, "SNRF-" + ownRefNo },
                new[] { "own_RefNo", "file_type", "to_mailbox", "doc_type", "file_name", "refNo", "roc_No", "user_Id", "apply_on", "SNRF" }.Select(c => reply[c]));
        }

        /// <summary>
        /// Reads apply_status of one header; Rows[0] assumes that row exists.
        /// </summary>
        private static string Status(string table, string ownRefNo)
        {
            return (string)Db.Query("SELECT apply_status FROM " + table + " WHERE own_refNo = @p0", ownRefNo).Rows[0][0];
        }

        /// <summary>
        /// Accept is expected to change only the opened header (A1 becomes A, A2 stays P), queue
        /// the reply, close the detail and leave the listing showing only the unanswered A2.
        /// </summary>
        [Theory]
        [InlineData("Crane Sequence", typeof(frmCraneSeq), "Ins_craneseq_hdr", "CS")]
        [InlineData("Loading Sequence", typeof(frmLoadSeq), "Ins_skeload_hdr", "LS")]
        [InlineData("Discharge Sequence", typeof(frmDischSeq), "Ins_skidisc_hdr", "DS")]
        public void AcceptMarksApplicationAcceptedQueuesReplyAndCloses(string menuText, Type formType, string table, string docType)
        {
            using (Desk desk = new Desk())
            {
                InsertHeader(table, "A1");
                InsertHeader(table, "A2");
                Form detail = desk.View(menuText, "own_refNo", "A1");

                Desk.Click(detail, "btnAccept");

                Assert.Empty(desk.Messages);
                Assert.Equal("A", Status(table, "A1"));
                Assert.Equal("P", Status(table, "A2"));
                AssertReplyQueued("A1", docType);
                Assert.DoesNotContain(desk.Main.MdiChildren, f => f.GetType() == formType);
                frmListing listing = desk.Child<frmListing>();
                Assert.Equal(new[] { "A2" }, Desk.Shown(Desk.Field<UltraGrid>(listing, "ugList"), 0).Select(r => r["Instruction No"]));
            }
        }

        /// <summary>
        /// Reject asks first: answering No must change nothing and keep the form open; answering
        /// Yes records R, queues the reply and closes the form.
        /// </summary>
        [Theory]
        [InlineData("Crane Sequence", typeof(frmCraneSeq), "Ins_craneseq_hdr", "CS")]
        [InlineData("Loading Sequence", typeof(frmLoadSeq), "Ins_skeload_hdr", "LS")]
        [InlineData("Discharge Sequence", typeof(frmDischSeq), "Ins_skidisc_hdr", "DS")]
        public void RejectAsksFirstAndOnYesMarksApplicationRejectedAndQueuesReply(string menuText, Type formType, string table, string docType)
        {
            using (Desk desk = new Desk())
            {
                InsertHeader(table, "R1");
                Form detail = desk.View(menuText, "own_refNo", "R1");

                // desk.Answer is set before each click as the reply given to the question.
                desk.Answer = "No";
                Desk.Click(detail, "btnReject");
                Assert.Equal(new[] { "Do you want to reject this application?" }, desk.Messages);
                Assert.Equal("P", Status(table, "R1"));
                Assert.Empty(Db.Query("SELECT * FROM Outgoing").Rows);
                Assert.Contains(detail, desk.Main.MdiChildren);

                desk.Answer = "Yes";
                Desk.Click(detail, "btnReject");
                // A count of two means the Yes click raises exactly one more message than the No
                // click did.
                Assert.Equal(2, desk.Messages.Count);
                Assert.Equal("R", Status(table, "R1"));
                AssertReplyQueued("R1", docType);
                Assert.DoesNotContain(desk.Main.MdiChildren, f => f.GetType() == formType);
            }
        }

        /// <summary>
        /// An Outgoing row for CS1 written after the detail opened stands for a reply from another
        /// desk; Accept must then show nothing, leave that row as the only reply and keep the form
        /// open.
        /// </summary>
        [Fact]
        public void AcceptLeavesAnApplicationAlreadyAnsweredFromAnotherDeskAlone()
        {
            using (Desk desk = new Desk())
            {
                InsertHeader("Ins_craneseq_hdr", "CS1");
                Form detail = desk.View("Crane Sequence", "own_refNo", "CS1");
                Db.Insert("Outgoing", "own_RefNo, file_type, to_mailbox, doc_type, file_name", "CS1", "X", "MBX1", "CS", "answered elsewhere");

                Desk.Click(detail, "btnAccept");

                Assert.Empty(desk.Messages);
                Assert.Equal("answered elsewhere", Db.Query("SELECT file_name FROM Outgoing").Rows.Cast<DataRow>().Single()[0]);
                Assert.Contains(detail, desk.Main.MdiChildren);
            }
        }
    }
}

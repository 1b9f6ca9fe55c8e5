/*
 * Covers the SKE export detail form and its answer workflow: each test writes an INSTR_SKE header
 * with three items and an incoming row through InsertApplication, opens frmSKE from the SKE
 * listing, and checks the displayed data or the rows written on Accept or Reject. Accept is
 * expected to copy the application into PortDB exporthdr and ExportItem under the vessel's
 * internal SCN, set jobStatus and the incoming status, and queue one reply. A missing internal SCN
 * or an already exported reference must stop it with a message and no writes. The last test calls
 * GetApplicationSql directly to check the ExportItem update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using SolvoRio.SyriTia.GetApplication;
using Xunit;

namespace GetApplication.Tests
{
    public class SkeTests
    {
        [Fact]
        public void DetailScreenShowsHeaderVesselCallAndContainers()
        {
            using (Desk desk = new Desk())
            {
                InsertApplication("SKE1", "S1", null);
                Db.Insert("master_scn", "scn_no, internal_scn, vsl_id, vsl_name, berth_no, along_site, eta, etd, ata, atd", "S1", "KP001", "V01", "AURORA TIDE", "B01",
                    new DateTime(2026, 3, 5, 16, 0, 0), new DateTime(2026, 3, 5, 14, 30, 0), new DateTime(2026, 3, 7, 18, 45, 0), new DateTime(2026, 3, 5, 15, 10, 0), new DateTime(2026, 3, 7, 19, 5, 0));

                frmSKE detail = (frmSKE)desk.View("SKE", "ownRefNo", "SKE1");

                Assert.Empty(desk.Messages);
                // txtRefno also shows ownRefNo, and lblApplyOn uses the default ToString of the
                // apply time, so that expectation follows the culture the tests run under.
                Assert.Equal(new[] { "SKE1", "SKE1", "SA01", "USER1", "ROC1", "MBX1", "S1", new DateTime(2026, 12, 1, 9, 15, 0).ToString() },
                    new[] { "txtInsNo", "txtRefno", "txtSA", "txtUserID", "txtRocNo", "txtFrMailbox", "txtSCNNo", "lblApplyOn" }.Select(name => Desk.Text(detail, name)));
                // txtAlong is expected in the default DateTime text, while ETA through ATD use a
                // fixed day/month/year hour:minute form.
                Assert.Equal(new[] { "B01", "V01", "AURORA TIDE", new DateTime(2026, 3, 5, 16, 0, 0).ToString(), "05/03/2026 14:30", "07/03/2026 18:45", "05/03/2026 15:10", "07/03/2026 19:05" },
                    new[] { "txtBerth", "txtVsl", "txtVslName", "txtAlong", "txtETA", "txtETD", "txtATA", "txtATD" }.Select(name => Desk.Text(detail, name)));
                List<Dictionary<string, string>> shown = Desk.Shown(Desk.Field<UltraGrid>(detail, "ugList"), 0);
                Assert.Equal(new[] { "Cont. No", "Cont. Size", "Cont. Type", "Box Operator", "Exporter", "Status" }, shown[0].Keys);
                // First container: its status N reads New, and Values follow the same order as the
                // captions.
                Assert.Equal(new[] { "CONT0000001", "20", "GP", "BO01", "EX01", "New" }, shown[0].Values);
                Assert.Equal(new[] { "New", "Additional", "Delete" }, shown.Select(row => row["Status"]));
                // With jobStatus null the application is still open, so both answer buttons are
                // enabled.
                Assert.True(Desk.Field<Button>(detail, "btnAccept").Enabled && Desk.Field<Button>(detail, "btnReject").Enabled);
            }
        }

        [Fact]
        public void DoubleClickFillsContainerPanelWithTraderNamesOfCompanyKP()
        {
            using (Desk desk = new Desk())
            {
                InsertApplication("SKE1", "S1", null);
                Db.Insert("BRINENORefTable.dbo.ref_trader_profile", "company_code, trader_code, trader_name", "KP", "BO01", "Bluewater Container Line");
                Db.Insert("BRINENORefTable.dbo.ref_trader_profile", "company_code, trader_code, trader_name", "KP", "EX01", "Palmgrove Exports");
                Db.Insert("BRINENORefTable.dbo.ref_trader_profile", "company_code, trader_code, trader_name", "KP", "CA01", "Harbourside Container Agency");
                // The XX profile reuses code EX01 with another name, so a lookup that ignored
                // company_code could put the wrong name in txtExporter.
                Db.Insert("BRINENORefTable.dbo.ref_trader_profile", "company_code, trader_code, trader_name", "XX", "EX01", "Other Company Exporter");
                frmSKE detail = (frmSKE)desk.View("SKE", "ownRefNo", "SKE1");

                Desk.ClickRow(Desk.Field<UltraGrid>(detail, "ugList"), "contNo", "CONT0000001", 2);

                Assert.Empty(desk.Messages);
                // Numbers appear as short text (tonnage 18.5, height 86, width 8, temperature
                // -18), and restow false and custom true set the two check boxes.
                Assert.Equal(new[] { "CONT0000001", "20", "GP", "FCL", "18.5", "86", "8", "BO01", "EX01", "CA01", "1", "010282", "3", "UN1263", "-18" },
                    new[] { "txtContNo", "txtSize", "txtType", "txtStatus", "txtTonnage", "txtHeight", "txtWidth", "txtOperator", "txtExpCode", "txtContCode",
                            "txtLoadSeq", "txtStowage", "txtIMO", "txtUNNO", "txtContTemp" }.Select(name => Desk.Text(detail, name)));
                Assert.False(Desk.Field<CheckBox>(detail, "chkRestow").Checked);
                Assert.True(Desk.Field<CheckBox>(detail, "chkCustom").Checked);
                // The ISD fields come from the INSTR_ISD row of item 1; its date shows as default
                // DateTime text.
                Assert.Equal(new[] { "ISD1", "IED1", "CR1", new DateTime(2026, 11, 30).ToString() },
                    new[] { "txtISD", "txtIED", "txtCustomRegNo", "txtISDDate" }.Select(name => Desk.Text(detail, name)));
                // The operator description is expected from the KP trader profile, not from the
                // item's boxOperatorName, which holds different text.
                Assert.Equal(new[] { "Bluewater Container Line", "Palmgrove Exports", "Harbourside Container Agency" },
                    new[] { "txtOperatorDesc", "txtExporter", "txtContAgentName" }.Select(name => Desk.Text(detail, name)));
            }
        }

        [Fact]
        public void AcceptWritesExportRecordsUnderInternalScnAndQueuesReply()
        {
            using (Desk desk = new Desk())
            {
                InsertApplication("SKE1", "S1", null);
                // Only internal_scn is needed here; KP001 replaces the application's S1 in every
                // export row.
                Db.Insert("master_scn", "scn_no, internal_scn", "S1", "KP001");
                frmSKE detail = (frmSKE)desk.View("SKE", "ownRefNo", "SKE1");

                Desk.Click(detail, "btnAccept");

                Assert.Empty(desk.Messages);
                Assert.Null(desk.Child<frmSKE>());
                Assert.Equal("A", Db.Query("SELECT jobStatus FROM INSTR_SKE").Rows[0][0]);
                DataRow header = Db.Query("SELECT refno, SCN, shipAgent, ttlcont, ttl20, ttl40, ttl45, ttlTonnage FROM PortDB.dbo.exporthdr").Rows.Cast<DataRow>().Single();
                // Totals across all three items: one each of 20, 40 and 45 gives ttlcont 3, and
                // 18.5 + 24.0 + 10.0 = 52.5, so the item with AppStatus D is counted too.
                Assert.Equal(new object[] { "SKE1", "KP001", "SA01", 3, 1, 1, 1, 52.5 }, header.ItemArray);
                Assert.Equal(new[] { "SKE1 KP001 CONT0000001", "SKE1 KP001 CONT0000002", "SKE1 KP001 CONT0000003" },
                    Db.Query("SELECT refno, scn, containerno FROM PortDB.dbo.ExportItem ORDER BY containerno").Rows.Cast<DataRow>().Select(row => string.Join(" ", row.ItemArray)));
                Assert.Equal("A", Db.Query("SELECT status FROM incoming").Rows[0][0]);
                AssertReply("SKE1");
            }
        }

        [Fact]
        public void AcceptWithoutInternalScnWritesNothing()
        {
            using (Desk desk = new Desk())
            {
                // SCN S9 has no master_scn row, so the internal SCN lookup fails and the message
                // names S9.
                InsertApplication("SKE1", "S9", null);
                Db.Insert("master_scn", "scn_no, internal_scn", "S1", "KP001");
                frmSKE detail = (frmSKE)desk.View("SKE", "ownRefNo", "SKE1");

                Desk.Click(detail, "btnAccept");

                Assert.Equal(new[] { "No Internal Scn found in masterscn for SCN No(S9)" }, desk.Messages);
                // jobStatus stays null and incoming stays N: nothing is written when the check
                // fails.
                Assert.Equal(DBNull.Value, Db.Query("SELECT jobStatus FROM INSTR_SKE").Rows[0][0]);
                Assert.Equal("N", Db.Query("SELECT status FROM incoming").Rows[0][0]);
                Assert.Equal(0, Db.Query("SELECT * FROM Outgoing").Rows.Count);
                Assert.Equal(0, Db.Query("SELECT * FROM PortDB.dbo.exporthdr").Rows.Count);
                Assert.Equal(0, Db.Query("SELECT * FROM PortDB.dbo.ExportItem").Rows.Count);
            }
        }

        [Fact]
        public void AcceptOfReferenceAlreadyExportedWritesNoExportRows()
        {
            using (Desk desk = new Desk())
            {
                InsertApplication("SKE1", "S1", null);
                Db.Insert("master_scn", "scn_no, internal_scn", "S1", "KP001");
                // An exporthdr row with the same refno is enough to block Accept even under
                // another SCN; that row stays and no items are added.
                Db.Insert("PortDB.dbo.exporthdr", "refno, SCN", "SKE1", "KP000");
                frmSKE detail = (frmSKE)desk.View("SKE", "ownRefNo", "SKE1");

                Desk.Click(detail, "btnAccept");

                Assert.Equal(new[] { "RefNo Already Exist." }, desk.Messages);
                Assert.Equal(DBNull.Value, Db.Query("SELECT jobStatus FROM INSTR_SKE").Rows[0][0]);
                Assert.Equal(1, Db.Query("SELECT * FROM PortDB.dbo.exporthdr").Rows.Count);
                Assert.Equal(0, Db.Query("SELECT * FROM PortDB.dbo.ExportItem").Rows.Count);
                Assert.Equal(0, Db.Query("SELECT * FROM Outgoing").Rows.Count);
            }
        }

        [Fact]
        public void RejectAsksFirstThenRejectsWithoutExportRecords()
        {
            using (Desk desk = new Desk())
            {
                InsertApplication("SKE1", "S1", null);
                Db.Insert("master_scn", "scn_no, internal_scn", "S1", "KP001");
                frmSKE detail = (frmSKE)desk.View("SKE", "ownRefNo", "SKE1");

                desk.Answer = "No";
                Desk.Click(detail, "btnReject");
                Assert.Equal(new[] { "Do you want to reject this application?" }, desk.Messages);
                Assert.NotNull(desk.Child<frmSKE>());
                Assert.Equal(DBNull.Value, Db.Query("SELECT jobStatus FROM INSTR_SKE").Rows[0][0]);
                Assert.Equal(0, Db.Query("SELECT * FROM Outgoing").Rows.Count);

                desk.Answer = "Yes";
                Desk.Click(detail, "btnReject");
                // Reject closes the form and queues the same reply as Accept, but writes no export
                // rows.
                Assert.Null(desk.Child<frmSKE>());
                Assert.Equal("R", Db.Query("SELECT jobStatus FROM INSTR_SKE").Rows[0][0]);
                AssertReply("SKE1");
                Assert.Equal(0, Db.Query("SELECT * FROM PortDB.dbo.exporthdr").Rows.Count);
                Assert.Equal(0, Db.Query("SELECT * FROM PortDB.dbo.ExportItem").Rows.Count);
            }
        }

        [Fact]
        public void AcceptedOrRejectedApplicationOpensWithButtonsDisabled()
        {
            using (Desk desk = new Desk())
            {
                // jobStatus A and R both count as answered.
                InsertApplication("SKE1", "S1", "A");
                InsertApplication("SKE2", "S1", "R");
                foreach (string ownRefNo in new[] { "SKE1", "SKE2" })
                {
                    frmSKE detail = (frmSKE)desk.View("SKE", "ownRefNo", ownRefNo);
                    Assert.Equal(ownRefNo, Desk.Text(detail, "txtInsNo"));
                    Assert.False(Desk.Field<Button>(detail, "btnAccept").Enabled);
                    Assert.False(Desk.Field<Button>(detail, "btnReject").Enabled);
                    // Each detail is closed before the next View, because an open detail is reused
                    // rather than reloaded.
                    Desk.Click(detail, "btnExit");
                }
            }
        }

        [Fact]
        public void ExportItemUpdateSavesTheChangedContainerStatus()
        {
            // No Desk is used here; the test opens its own connection and calls the SQL layer
            // directly.
            Db.Reset();
            Db.Insert("PortDB.dbo.ExportItem", "refno, scn, containerno, contStatus, size", "SKE1", "KP001", "CONT0000001", "FCL", 20);
            GetApplicationSql sql = new GetApplicationSql();
            sql.SetConnection = Db.Connection();
            // Order used here: open ExportItem, edit the cached row, set the update command, then
            // update; GetErrorMsg is passed as the assertion message so a failed update shows its
            // reason.
            Assert.True(sql.OpenExportItem("PortDB"));
            sql.dsUser.Tables["ExportItem"].Rows[0]["contStatus"] = "MT";
            sql.SetExportItemSqlCommand("PortDB");

            Assert.True(sql.UpdateTable("ExportItem"), sql.GetErrorMsg);
            Assert.Equal("MT", Db.Query("SELECT contStatus FROM PortDB.dbo.ExportItem").Rows[0][0]);
        }

        /// <summary>An application of three containers (20, 40, 45; the first with its ISD row) and its received message.</summary>
        private static void InsertApplication(string ownRefNo, string scn, string jobStatus)
        {
            // AccountNo MBX1 is expected back as txtFrMailbox and as the reply mailbox; a null
            // jobStatus means the application is unanswered.
            Db.Insert("INSTR_SKE", "ownRefNo, roc, userID, jobStatus, applyOn, SCN, AgentCode, AccountNo, Name",
                ownRefNo, "ROC1", "USER1", jobStatus, new DateTime(2026, 12, 1, 9, 15, 0), scn, "SA01", "MBX1", "Harbour Agencies");
            // Item 1 carries the full panel data; items 2 and 3 leave columns out, and their
            // AppStatus A and D give the Additional and Delete rows.
            Db.Insert("INSTRSKE_ITM", "ownRefNo, itemNo, contNo, contSize, type, status, height, width, tonnage, boxOperator, boxOperatorName, contAgent, exporter, stowagePos, sequence, restow, custom, imo, unno, temperature, AppStatus",
                ownRefNo, 1, "CONT0000001", 20, "GP", "FCL", 86, 8, 18.5, "BO01", "Box Line (item)", "CA01", "EX01", "010282", 1, false, true, "3", "UN1263", -18.0, "N");
            Db.Insert("INSTRSKE_ITM", "ownRefNo, itemNo, contNo, contSize, type, tonnage, boxOperator, exporter, sequence, restow, custom, AppStatus",
                ownRefNo, 2, "CONT0000002", 40, "HC", 24.0, "BO01", "EX01", 2, false, false, "A");
            Db.Insert("INSTRSKE_ITM", "ownRefNo, itemNo, contNo, contSize, tonnage, sequence, restow, custom, AppStatus", ownRefNo, 3, "CONT0000003", 45, 10.0, 3, false, false, "D");
            Db.Insert("INSTR_ISD", "ownRefNo, ItemNo, contNo, ISDno, IEDno, custRegNo, ISDdate", ownRefNo, 1, "CONT0000001", "ISD1", "IED1", "CR1", new DateTime(2026, 11, 30));
            // The incoming row points at the application through refNo; its status N is expected
            // to become A on Accept and to stay N when Accept is refused.
            Db.Insert("incoming", "own_refNo, refNo, status", "INC" + ownRefNo, ownRefNo, "N");
        }


        /// <summary>The one reply queued: to the application's mailbox, named after its reference.</summary>
        private static void AssertReply(string ownRefNo)
        {
            // Exactly one reply: doc_type SKE, mailbox MBX1 from AccountNo, and file name SKE_
            // followed by the reference and .xml.
            DataRow reply = Db.Query("SELECT own_RefNo, file_type, to_mailbox, doc_type, file_name FROM Outgoing").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { ownRefNo, "X", "MBX1", "SKE", "SKE_" + ownRefNo + ".xml" }, reply.ItemArray);
        }

    }
}

/*
 * Drives the SKI application form end to end against seeded tables. Each test builds one
 * application with three containers and a vessel call, opens it through a Desk, then either checks
 * the fields on screen or clicks Accept or Reject and reads back the tables the form writes.
 * Accept copies the application into the port import header, item and manifest tables, marks the
 * incoming document and queues an outgoing reply. Reject only sets the status and queues the
 * reply. One test calls GetApplicationSql directly to check that changed rows are saved back, and
 * prompt answers are set on the Desk before the click that raises them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using SolvoRio.SyriTia.GetApplication;
using Xunit;

namespace GetApplication.Tests
{
    public class SkiTests
    {
        /// <summary>An SKI application of three containers (20, 40 and 45 feet), the first two with manifest lines, on vessel call scn.</summary>
        private static void InsertApplication(string scn)
        {
            // The SCN passed here is the external vessel call number. The accept test expects it
            // to be translated through master_scn to the internal number KP26001 before anything
            // is written, so an SCN with no master_scn row makes Accept stop.
            Db.Insert("INSTR_SKI", "ownRefNo, roc, userID, applyOn, SCN, AgentCode, AccountNo, Name",
                "SKI1", "ROC1", "USER1", new DateTime(2026, 12, 14, 16, 20, 0), scn, "SA01", "MBX1", "Harbour Agencies");
            // Item 1 is a plain 20-foot container with AppStatus N, which the grid shows as New;
            // its null imo and unno come back as empty strings in ImportItem, while its null
            // temperature stays null.
            Db.Insert("INSTRSKI_ITM", "ownRefNo, itemNo, contNo, contSize, type, status, height, width, tonnage, boxOperator, importer, contAgent, " +
                "stowagePos, sequence, shiptow, restow, custom, transhipment, imo, unno, temperature, AppStatus",
                "SKI1", 1, "CONT001", 20, "GP", "FCL", 86, 8, 19.5, "BO01", "IM01", "CA01", "020282", 1, "020283", false, true, false, null, null, null, "N");
            // Item 2 carries every optional value (restow and transhipment set, class 8, a UN
            // number and a -20.0 temperature) and is the row the double-click test opens; its
            // AppStatus A shows as Additional.
            Db.Insert("INSTRSKI_ITM", "ownRefNo, itemNo, contNo, contSize, type, status, height, width, tonnage, boxOperator, importer, contAgent, " +
                "stowagePos, sequence, shiptow, restow, custom, transhipment, imo, unno, temperature, AppStatus",
                "SKI1", 2, "CONT002", 40, "RF", "LCL", 96, 8, 25, "BO01", "IM01", "CA01", "040484", 2, "040485", true, false, true, "8", "UN1719", -20.0, "A");
            // Item 3 sets only the required columns and has no manifest line, so Accept writes
            // three ImportItem rows but only two manifest rows; its AppStatus D shows as Delete.
            Db.Insert("INSTRSKI_ITM", "ownRefNo, itemNo, contNo, contSize, type, tonnage, sequence, restow, custom, transhipment, AppStatus",
                "SKI1", 3, "CONT003", 45, "HC", 30, 3, false, false, false, "D");
            Db.Insert("INSTR_MFT", "ownRefNo, itemNo, contNo, Consignor, Consignee, MasterBL, HBL, weight, volume, cargo, sealno, portLoad",
                "SKI1", 1, "CONT001", "Shipper One", "Consignee One", "MBL1", "HBL1", 19000.0, 29.0, "Furniture", "SEAL1", "CNSHA");
            Db.Insert("INSTR_MFT", "ownRefNo, itemNo, contNo, Consignor, Consignee, MasterBL, HBL, weight, volume, cargo, sealno, portLoad",
                "SKI1", 2, "CONT002", "Shipper Two", "Consignee Two", "MBL1", "HBL2", 25000.0, 58.0, "Frozen poultry", "SEAL2", "THLCH");
            // Trader codes BO01, IM01 and CA01 resolve to the names shown beside each code in the
            // container panel.
            Db.Insert("BRINENORefTable.dbo.ref_trader_profile", "company_code, trader_code, trader_name", "KP", "BO01", "Bluewater Lines");
            Db.Insert("BRINENORefTable.dbo.ref_trader_profile", "company_code, trader_code, trader_name", "KP", "IM01", "Lantern Home");
            Db.Insert("BRINENORefTable.dbo.ref_trader_profile", "company_code, trader_code, trader_name", "KP", "CA01", "Cargo Agents");
            // A second BO01 row under company XX has a different name, yet the double-click test
            // still expects Bluewater Lines, so the name lookup must be limited to company KP.
            Db.Insert("BRINENORefTable.dbo.ref_trader_profile", "company_code, trader_code, trader_name", "XX", "BO01", "Other Company Operator");
            // The incoming row starts at status P and points at the application through refNo;
            // Accept changes it to A, while Reject and a stopped Accept leave it at P.
            Db.Insert("incoming", "own_refNo, refNo, doc_type, status", "INC1", "SKI1", "SKI", "P");
            // This row maps S26001 to KP26001 and supplies the berth, the vessel and the ETA, ETD,
            // ATA, alongside and ATD times shown in the detail view.
            Db.Insert("master_scn", "scn_no, internal_scn, vsl_id, vsl_name, berth_no, eta, etd, ata, along_site, atd",
                "S26001", "KP26001", "VAT01", "AURORA TIDE", "B01", new DateTime(2026, 12, 3, 6, 0, 0), new DateTime(2026, 12, 5, 18, 0, 0),
                new DateTime(2026, 12, 3, 7, 10, 0), new DateTime(2026, 12, 3, 9, 0, 0), new DateTime(2026, 12, 5, 19, 30, 0));
        }



        [Fact]
        public void DetailShowsApplicationVesselCallAndContainers()
        {
            // The using block disposes the Desk even when an assertion fails midway.
            using (Desk desk = new Desk())
            {
                InsertApplication("S26001");
                frmSKI ski = (frmSKI)desk.View("SKI", "ownRefNo", "SKI1");

                Assert.Empty(desk.Messages);
                // The application reference appears twice, as instruction number and as reference
                // number.
                Assert.Equal(new[] { "SKI1", "SKI1", "SA01", "USER1", "ROC1", "MBX1", "S26001" },
                    new[] { "txtInsNo", "txtRefno", "txtSA", "txtUserID", "txtRocNo", "txtFrMailbox", "txtSCNNo" }.Select(n => Desk.Text(ski, n)));
                Assert.Equal(new DateTime(2026, 12, 14, 16, 20, 0).ToString(), Desk.Text(ski, "lblApplyOn"));
                // Vessel call times are shown as day/month/year with 24-hour time, so 3 December
                // 2026 06:00 reads 03/12/2026 06:00, whereas lblApplyOn and txtAlong are compared
                // with DateTime.ToString under the current culture.
                Assert.Equal(new[] { "B01", "VAT01", "AURORA TIDE", "03/12/2026 06:00", "05/12/2026 18:00", "03/12/2026 07:10", "05/12/2026 19:30" },
                    new[] { "txtBerth", "txtVsl", "txtVslName", "txtETA", "txtETD", "txtATA", "txtATD" }.Select(n => Desk.Text(ski, n)));
                Assert.Equal(new DateTime(2026, 12, 3, 9, 0, 0).ToString(), Desk.Text(ski, "txtAlong"));
                // The first shown row's keys give the visible column captions in display order;
                // the raw AppStatus N appears as New.
                var shown = Desk.Shown(Desk.Field<UltraGrid>(ski, "ugList"), 0);
                Assert.Equal(new[] { "Cont. No", "Cont. Size", "Cont. Type", "Importer", "Status" }, shown[0].Keys);
                Assert.Equal(new[] { "CONT001", "20", "GP", "IM01", "New" }, shown[0].Values);
                // The other two rows map A to Additional and D to Delete.
                Assert.Equal(new[] { "Additional", "Delete" }, shown.Skip(1).Select(r => r["Status"]));
            }
        }

        [Fact]
        public void DoubleClickFillsContainerPanelWithTraderNames()
        {
            using (Desk desk = new Desk())
            {
                InsertApplication("S26001");
                frmSKI ski = (frmSKI)desk.View("SKI", "ownRefNo", "SKI1");
                // Selecting the CONT002 row fills the container and manifest panel from item 2 and
                // its manifest line.
                Desk.ClickRow(Desk.Field<UltraGrid>(ski, "ugList"), "contNo", "CONT002", 2);

                Assert.Empty(desk.Messages);
                // Numbers are shown without trailing decimals, so tonnage 25 reads 25 and
                // temperature -20.0 reads -20; each trader code is paired with its KP company
                // name.
                Assert.Equal(new[] { "CONT002", "40", "RF", "LCL", "25", "96", "8", "BO01", "Bluewater Lines", "IM01", "Lantern Home", "CA01", "Cargo Agents",
                        "2", "040484", "040485", "8", "UN1719", "-20" },
                    new[] { "txtContNo", "txtSize", "txtType", "txtStatus", "txtTonnage", "txtHeight", "txtWidth", "txtOperator", "txtOperatorDesc",
                        "txtImpCode", "txtImporter", "txtContCode", "txtContAgentName", "txtDischSeq", "txtStowage", "txtshiptow", "txtIMO", "txtUNNO",
                        "txtConTemp" }.Select(n => Desk.Text(ski, n)));
                // The order restow, custom, transhipment matches item 2's true, false, true.
                Assert.Equal(new[] { true, false, true }, new[] { "chkRestow", "chkCustom", "chkTrans" }.Select(n => Desk.Field<CheckBox>(ski, n).Checked));
                // Weight 25000.0 and volume 58.0 show as 25000 and 58; consignee, shipper, seal
                // and port come from the manifest line, not the item.
                Assert.Equal(new[] { "MBL1", "HBL2", "25000", "58", "Consignee Two", "Shipper Two", "SEAL2", "THLCH", "Frozen poultry" },
                    new[] { "txtMasterBL", "txtHouseBL", "txtWeight", "txtVolume", "txtConsignee", "txtShipper", "txtSeal", "txtPortLoad", "txtCargoCode" }
                        .Select(n => Desk.Text(ski, n)));
            }
        }

        [Fact]
        public void AcceptWritesImportRecordsManifestAndReply()
        {
            using (Desk desk = new Desk())
            {
                InsertApplication("S26001");
                // No prompt answer is set and no message is expected, so a successful accept asks
                // nothing.
                Desk.Click(desk.View("SKI", "ownRefNo", "SKI1"), "btnAccept");

                Assert.Empty(desk.Messages);
                // A successful accept closes the form.
                Assert.Null(desk.Child<frmSKI>());
                Assert.Equal("A", Db.Query("SELECT jobStatus FROM INSTR_SKI").Rows[0][0]);
                // Header totals are derived from the three items: ttlcont 3, one each of 20, 40
                // and 45 feet, and ttlTonnage 19.5 + 25 + 30 = 74.5; SCN holds the internal number
                // KP26001 and shipAgentName takes the application's Name.
                var header = Db.Query("SELECT refno, SCN, shipAgent, shipAgentName, ttlcont, ttl20, ttl40, ttl45, ttlTonnage FROM PortDB.dbo.importhdr");
                Assert.Equal(new object[] { "SKI1", "KP26001", "SA01", "Harbour Agencies", 3, 1, 1, 1, 74.5 }, header.Rows.Cast<System.Data.DataRow>().Single().ItemArray);
                var items = Db.Query("SELECT refno, scn, containerno, contStatus, size, contType, height, width, tonnage, Operator, importer, contAgent, restow, custom, transhipment, " +
                    "imo, unno, temperature, stowage, disc_seq FROM PortDB.dbo.ImportItem ORDER BY containerno");
                // Null imo and unno become empty strings while a null temperature stays DBNull;
                // stowage and disc_seq come from stowagePos and sequence.
                Assert.Equal(new object[] { "SKI1", "KP26001", "CONT001", "FCL", 20, "GP", 86, 8, 19.5, "BO01", "IM01", "CA01", false, true, false, "", "", DBNull.Value, "020282", 1 },
                    items.Rows[0].ItemArray);
                Assert.Equal(new object[] { "SKI1", "KP26001", "CONT002", "LCL", 40, "RF", 96, 8, 25.0, "BO01", "IM01", "CA01", true, false, true, "8", "UN1719", -20.0, "040484", 2 },
                    items.Rows[1].ItemArray);
                Assert.Equal(3, items.Rows.Count);
                // Manifest rows carry the internal SCN, with volume stored as measure and cargo as
                // description.
                var manifest = Db.Query("SELECT scn, containerno, hblno, masterbl, shipper, consignee, weight, measure, description, sealno, port_load FROM PortDB.dbo.manifest ORDER BY containerno");
                Assert.Equal(new object[] { "KP26001", "CONT002", "HBL2", "MBL1", "Shipper Two", "Consignee Two", 25000.0, 58.0, "Frozen poultry", "SEAL2", "THLCH" }, manifest.Rows[1].ItemArray);
                // There are only two rows because item 3 has no manifest line.
                Assert.Equal(2, manifest.Rows.Count);
                // The incoming document is marked A only after a successful accept.
                Assert.Equal("A", Db.Query("SELECT status FROM incoming WHERE own_refNo = 'INC1'").Rows[0][0]);
                // The reply goes to the application's mailbox under the file name SKI_ plus the
                // reference plus .xml, with file_generated still false.
                var reply = Db.Query("SELECT own_RefNo, file_type, to_mailbox, doc_type, roc_No, user_Id, file_name, file_generated FROM Outgoing");
                Assert.Equal(new object[] { "SKI1", "X", "MBX1", "SKI", "ROC1", "USER1", "SKI_SKI1.xml", false }, reply.Rows.Cast<System.Data.DataRow>().Single().ItemArray);
            }
        }

        [Fact]
        public void AcceptStopsWithoutVesselCallOrWhenInternalScnIsImported()
        {
            using (Desk desk = new Desk())
            {
                // S99999 has no master_scn row, so Accept must stop before writing anything.
                InsertApplication("S99999");
                Desk.Click(desk.View("SKI", "ownRefNo", "SKI1"), "btnAccept");

                // The message names the external SCN that failed to resolve.
                Assert.Equal(new[] { "No Internal Scn found in masterscn for SCN No(S99999)" }, desk.Messages);
                Assert.Equal(DBNull.Value, Db.Query("SELECT jobStatus FROM INSTR_SKI").Rows[0][0]);
                Assert.Equal(0, Db.Query("SELECT * FROM PortDB.dbo.importhdr").Rows.Count);
                Assert.Equal("P", Db.Query("SELECT status FROM incoming").Rows[0][0]);
                Assert.Equal(0, Db.Query("SELECT * FROM Outgoing").Rows.Count);
            }
            // A second Desk runs the duplicate-SCN case apart from the first.
            using (Desk desk = new Desk())
            {
                InsertApplication("S26001");
                // A header under another reference already holds KP26001, so Accept must refuse
                // the same internal SCN.
                Db.Insert("PortDB.dbo.importhdr", "refno, SCN", "OTHER", "KP26001");
                Desk.Click(desk.View("SKI", "ownRefNo", "SKI1"), "btnAccept");

                // Nothing further is written: the header count stays 1 and no item or manifest
                // rows appear.
                Assert.Equal(new[] { "SCNNo Already Exist." }, desk.Messages);
                Assert.Equal(DBNull.Value, Db.Query("SELECT jobStatus FROM INSTR_SKI").Rows[0][0]);
                Assert.Equal(1, Db.Query("SELECT * FROM PortDB.dbo.importhdr").Rows.Count);
                Assert.Equal(0, Db.Query("SELECT * FROM PortDB.dbo.ImportItem").Rows.Count);
                Assert.Equal(0, Db.Query("SELECT * FROM PortDB.dbo.manifest").Rows.Count);
            }
        }

        [Fact]
        public void ImportHeaderAndManifestUpdatesSaveChangedRowsInThePortDatabase()
        {
            // No Desk is opened here; the port tables are read and saved through GetApplicationSql
            // alone.
            Db.Reset();
            Db.Insert("PortDB.dbo.importhdr", "refno, SCN, shipAgent, submitOn, ttlcont, ttl20, ttl40, ttlTonnage, closed, cancel",
                "SKI1", "KP26001", "SA01", new DateTime(2026, 12, 14, 16, 20, 0), 1, 1, 0, 19.5, false, false);
            Db.Insert("PortDB.dbo.manifest", "scn, containerno, sealno", "KP26001", "CONT001", "SEAL1");
            GetApplicationSql sql = new GetApplicationSql();
            sql.SetConnection = Db.Connection();
            // Both opens must succeed, loading tables named importhdr and manifest into dsUser,
            // before any row can be changed.
            Assert.True(sql.OpenImportHdr("PortDB") && sql.OpenManifest("PortDB"));

            sql.dsUser.Tables["importhdr"].Rows[0]["closed"] = true;
            // The update command is set after the edit and before UpdateTable, and GetErrorMsg
            // supplies the failure text if the save returns false.
            sql.SetImportHdrSqlCommand("PortDB");
            Assert.True(sql.UpdateTable("importhdr"), sql.GetErrorMsg);
            sql.dsUser.Tables["manifest"].Rows[0]["sealno"] = "SEAL9";
            sql.SetManifestSqlCommand("PortDB");
            Assert.True(sql.UpdateTable("manifest"), sql.GetErrorMsg);

            // Reading the tables back shows the edits reached the database, not only dsUser.
            Assert.Equal(true, Db.Query("SELECT closed FROM PortDB.dbo.importhdr").Rows[0][0]);
            Assert.Equal("SEAL9", Db.Query("SELECT sealno FROM PortDB.dbo.manifest").Rows[0][0]);
        }

        [Fact]
        public void RejectAsksThenSetsStatusAndQueuesReply()
        {
            using (Desk desk = new Desk())
            {
                InsertApplication("S26001");
                frmSKI ski = (frmSKI)desk.View("SKI", "ownRefNo", "SKI1");
                // With No set before the click, the confirmation is declined, so the form stays
                // open and nothing is written.
                desk.Answer = "No";
                Desk.Click(ski, "btnReject");

                // On a declined reject, the prompt text is the only message.
                Assert.Equal(new[] { "Do you want to reject this application?" }, desk.Messages);
                Assert.NotNull(desk.Child<frmSKI>());
                Assert.Equal(DBNull.Value, Db.Query("SELECT jobStatus FROM INSTR_SKI").Rows[0][0]);
                Assert.Equal(0, Db.Query("SELECT * FROM Outgoing").Rows.Count);

                desk.Answer = "Yes";
                Desk.Click(ski, "btnReject");

                // Two messages in all: the first prompt and one more from the accepted reject.
                Assert.Equal(2, desk.Messages.Count);
                Assert.Null(desk.Child<frmSKI>());
                // An accepted reject sets jobStatus to R and closes the form.
                Assert.Equal("R", Db.Query("SELECT jobStatus FROM INSTR_SKI").Rows[0][0]);
                var reply = Db.Query("SELECT own_RefNo, file_type, to_mailbox, doc_type, file_name FROM Outgoing");
                Assert.Equal(new object[] { "SKI1", "X", "MBX1", "SKI", "SKI_SKI1.xml" }, reply.Rows.Cast<System.Data.DataRow>().Single().ItemArray);
                Assert.Equal(0, Db.Query("SELECT * FROM PortDB.dbo.importhdr").Rows.Count);
                Assert.Equal(0, Db.Query("SELECT * FROM PortDB.dbo.ImportItem").Rows.Count);
                Assert.Equal(0, Db.Query("SELECT * FROM PortDB.dbo.manifest").Rows.Count);
                // Unlike Accept, Reject writes no port import records and leaves the incoming
                // status at P.
                Assert.Equal("P", Db.Query("SELECT status FROM incoming").Rows[0][0]);
            }
        }
    }
}

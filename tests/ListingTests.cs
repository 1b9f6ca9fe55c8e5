using System;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace GetApplication.Tests
{
    public class ListingTests
    {
        [Fact]
        public void CraneSequenceListingShowsPendingApplicationsWithAgentName()
        {
            using (Desk desk = new Desk())
            {
                Db.Insert("BRINENORefTable.dbo.ref_trader_profile", "company_code, trader_code, trader_name", "KP", "SA01", "Harbour Agencies");
                Db.Insert("Ins_craneseq_hdr", "own_refNo, refNo, sa, scn_no, apply_on", "CS1", "R1", "SA01", "S1", new DateTime(2026, 12, 1));
                Db.Insert("Ins_craneseq_hdr", "own_refNo, refNo, sa, scn_no, apply_on", "CS2", "R2", "SA01", "S1", new DateTime(2026, 12, 2));
                Db.Insert("Ins_craneseq_itm", "own_refNo, itm_index, bay, trx_type", "CS1", 1, "B01", "L");
                Db.Insert("Outgoing", "own_RefNo, file_type, to_mailbox, doc_type", "CS2", "X", "MB1", "CS");

                UltraGrid grid = Desk.Field<UltraGrid>(desk.OpenListing("Crane Sequence"), "ugList");

                Assert.Empty(desk.Messages);
                var shown = Desk.Shown(grid, 0);
                Assert.Equal(new[] { "R1" }, shown.Select(r => r["Ref No"]));
                Assert.Equal("CS1", shown[0]["Instruction No"]);
                Assert.Equal("Harbour Agencies", grid.ActiveRow.Cells["sa"].Text);
                Assert.Equal("B01", Desk.Shown(grid, 1).Single()["bay"]);
            }
        }
    }
}
namespace GetApplication.Tests
{
    public class ViewTests
    {
        [Fact]
        public void ViewOpensDetailFormOnceAsMdiChild()
        {
            using (Desk desk = new Desk())
            {
                Db.Insert("Ins_craneseq_hdr", "own_refNo, refNo, sa, scn_no, apply_on, no_of_crane", "CS1", "R1", "SA01", "S1", new DateTime(2026, 12, 1), 2);
                Db.Insert("Ins_craneseq_hdr", "own_refNo, refNo, sa, scn_no, apply_on, no_of_crane", "CS2", "R2", "SA01", "S1", new DateTime(2026, 12, 2), 2);
                Db.Insert("Ins_craneseq_itm", "own_refNo, itm_index, bay, trx_type, con_20, con_40, con_45", "CS2", 1, "B01", "L", 1, 2, 0);
                var listing = desk.OpenListing("Crane Sequence");
                UltraGrid grid = Desk.Field<UltraGrid>(listing, "ugList");
                Desk.ClickRow(grid, "own_refNo", "CS2", 2);
                var detail = desk.Child<SolvoRio.SyriTia.GetApplication.frmCraneSeq>();
                Assert.NotNull(detail);
                Assert.Equal("CS2", Desk.Field<System.Windows.Forms.TextBox>(detail, "txtInsNo").Text);
                Assert.Equal(desk.Main, detail.MdiParent);
                listing.Activate();
                Desk.ClickRow(grid, "own_refNo", "CS1", 1);
                Desk.Click(listing, "btnView");
                Assert.Single(desk.Main.MdiChildren.OfType<SolvoRio.SyriTia.GetApplication.frmCraneSeq>());
                Assert.Equal("CS2", Desk.Field<System.Windows.Forms.TextBox>(detail, "txtInsNo").Text);
                Assert.Empty(desk.Messages);
            }
        }
    }
}

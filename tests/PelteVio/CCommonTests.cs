using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Common;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CCommonTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CCommonTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        /// <summary>
        /// Builds one catalog line. ProductGuid comes from billId (11 gives "P-11"); ModuleID 40
        /// and CatalogID 3 are fixed.
        /// </summary>
        static CPara_270169 Catalog(int editMode, int id, int billId, string memo)
        {
            CPara_270169 p = CPara_270169.Instance();
            p.EditMode = editMode;
            p.ID = id;
            p.BillID = billId;
            p.ProductGuid = "P-" + billId;
            p.ModuleID = 40;
            p.CatalogID = 3;
            p.Memo = memo;
            return p;
        }

        [Fact]
        public void CatalogLinesAreEditedThroughFTSP_270169AndFormsListedThroughv_Form_Design_Main()
        {
            _db.Batch("insert into T_FormMain (ModuleID, FormID, FormClass, FormDesc, Status, SortID) values (40, 1, 'FrmBill', 'Bill', '1', 2)",
                "insert into T_FormMain (ModuleID, FormID, FormClass, FormDesc, Status, SortID) values (40, 2, 'FrmLine', 'Line', '1', 1)",
                "insert into T_FormMain (ModuleID, FormID, FormClass, FormDesc, Status, SortID) values (50, 3, 'FrmOther', 'Other', '1', 3)");
            CCommon common = new CCommon();

            // CEditMode.APPEND adds through the query path
            CRunReturn added = common.Run(Catalog(CEditMode.APPEND, 0, 11, "first"));
            Assert.True(added.IsSuccess, added.ErrMessage);
            // The new line's ID comes back through the "@ID" output value.
            int first = Convert.ToInt32(added.OutData["@ID"]);
            Assert.Equal("first", added.ReturnDataSet.Rows[0]["Memo"]);
            // Mode 0 also adds a line here.
            int second = Convert.ToInt32(common.Run(Catalog(0, 0, 12, "second")).OutData["@ID"]);

            // Mode 1 edits the first line and mode 2 deletes the second. The table then holds only
            // the edited line.
            Assert.True(common.Run(Catalog(1, first, 11, "changed")).IsSuccess);
            Assert.True(common.Run(Catalog(2, second, 12, "")).IsSuccess);
            DataTable left = _db.Select("select ID, Memo from T_BillCatalog");
            Assert.Equal(1, left.Rows.Count);
            Assert.Equal("changed", left.Rows[0]["Memo"]);

            CQueryPara_270047 forms = CQueryPara_270047.Instance();
            // Module 40 has forms 1 and 2. By SortID, FrmLine (1) comes before FrmBill (2).
            forms.Add(CQueryPara_270047.ModuleID, "40", OperationMark.等于);
            DataTable listed = common.Query(forms, "order by SortID");
            Assert.Equal(new object[] { "FrmLine", "FrmBill" }, new[] { listed.Rows[0]["FormClass"], listed.Rows[1]["FormClass"] });

            int all;
            // Page size 2, page 2, by FormID ascending holds FormID 3 alone.
            DataTable page = common.Query(CQueryPara_270047.Instance(), 2, 2, "FormID", OrderDirection.asc, out all);
            Assert.Equal(3, all);
            Assert.Equal("FrmOther", page.Rows[0]["FormClass"]);
        }
            [Fact]
        public void WorkProcessesAndSizeGroupsAreListedThroughTheirViews()
        {
            // the loose FlexValveClass package over Vs_WorkProcess_Info
            _db.Batch("insert into T_WorkProcess (ID, MainTypeID, ProcessNo, ProcessName, ProcessHour, Status) values (1, 7, 'W1', 'Cut', 1.5, '1'), (2, 7, 'W2', 'Sew', 2, '1'), (3, 8, 'W3', 'Pack', 0.5, '1')");
            CCommon common = new CCommon();
            CQueryPara_270269 processes = CQueryPara_270269.Instance();
            // MainTypeID 7 keeps Cut and Sew, and Pack (type 8) drops out. The two-argument Adds
            // rename ProcessName and ProcessHour to Name and Hours.
            processes.Add(CQueryPara_270269.MainTypeID, "7", OperationMark.等于);
            processes.Add(CQueryPara_270269.ProcessName, "Name");
            processes.Add(CQueryPara_270269.ProcessHour, "Hours");
            // The order clause names the view column, not the alias. By hours descending, Sew (2)
            // comes before Cut (1.5).
            DataTable listed = common.Query(processes, "order by ProcessHour desc");
            Assert.Equal(new object[] { "Sew", "Cut" }, new[] { listed.Rows[0]["Name"], listed.Rows[1]["Name"] });
            int all;
            // Page size 1, page 3, by ID gives process 3, Pack.
            Assert.Equal("Pack", common.Query(CQueryPara_270269.Instance(), 1, 3, "ID", OrderDirection.asc, out all).Rows[0]["ProcessName"]);
            Assert.Equal(3, all);

            // with no shown columns CQueryPara_270204 selects every column of vb_SizeGroup_CheckImport by name
            _db.Batch("insert into T_SizeGroup (ID, SchemeNo, BillID) values (1, 'S1', 5), (2, 'S2', 5), (3, 'S3', 6)");
            CQueryPara_270204 groups = CQueryPara_270204.Instance();
            groups.Add(CQueryPara_270204.BillID, "5", OperationMark.等于);
            DataTable sizes = common.Query(groups, "order by SchemeNo");
            Assert.Equal(new object[] { "S1", "S2" }, new[] { sizes.Rows[0]["SchemeNo"], sizes.Rows[1]["SchemeNo"] });
            // The result has exactly one column per entry of ColumnList.
            Assert.Equal(CQueryPara_270204.Instance().ColumnList.Count, sizes.Columns.Count);
        }
    }
}

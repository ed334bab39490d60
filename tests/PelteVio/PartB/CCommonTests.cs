using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Common;
using Xunit;

namespace Enterprise.Tests.PelteVio.PartB
{
    [Collection("EvlaRa environment")]
    public class CCommonTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CCommonTests(PelteVioDatabase db) { _db = db; _db.Use(); }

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
            _db.Batch("create table T_BillCatalog (ID int identity(1,1) primary key, BillID int, ProductGuid varchar(36), ModuleID int, CatalogID int, Memo varchar(200))",
                @"CREATE PROCEDURE FTSP_270169 @EditMode int, @ID int OUTPUT, @BillID int, @ProductGuid char(36), @ModuleID int, @CatalogID int, @Memo varchar(200) AS
BEGIN
    IF @EditMode = 0
    BEGIN
        INSERT INTO T_BillCatalog (BillID, ProductGuid, ModuleID, CatalogID, Memo) VALUES (@BillID, @ProductGuid, @ModuleID, @CatalogID, @Memo)
        SET @ID = SCOPE_IDENTITY()
        SELECT ID, Memo FROM T_BillCatalog WHERE ID = @ID
    END
    ELSE IF @EditMode = 1
        UPDATE T_BillCatalog SET Memo = @Memo WHERE ID = @ID
    ELSE
        DELETE FROM T_BillCatalog WHERE ID = @ID
    RETURN 0
END",
                "create table T_FormMain (ID int identity(1,1) primary key, ModuleID int, FormID int, FormClass varchar(100), FormDesc varchar(100), Status char(1), SortID int)",
                "create view v_Form_Design_Main as select ID, ModuleID, FormID, FormClass, FormDesc, Status, SortID from T_FormMain",
                "insert into T_FormMain (ModuleID, FormID, FormClass, FormDesc, Status, SortID) values (40, 1, 'FrmBill', 'Bill', '1', 2)",
                "insert into T_FormMain (ModuleID, FormID, FormClass, FormDesc, Status, SortID) values (40, 2, 'FrmLine', 'Line', '1', 1)",
                "insert into T_FormMain (ModuleID, FormID, FormClass, FormDesc, Status, SortID) values (50, 3, 'FrmOther', 'Other', '1', 3)");
            CCommon common = new CCommon();

            // CEditMode.APPEND adds through the query path
            CRunReturn added = common.Run(Catalog(CEditMode.APPEND, 0, 11, "first"));
            Assert.True(added.IsSuccess, added.ErrMessage);
            int first = Convert.ToInt32(added.OutData["@ID"]);
            Assert.Equal("first", added.ReturnDataSet.Rows[0]["Memo"]);
            int second = Convert.ToInt32(common.Run(Catalog(0, 0, 12, "second")).OutData["@ID"]);

            Assert.True(common.Run(Catalog(1, first, 11, "changed")).IsSuccess);
            Assert.True(common.Run(Catalog(2, second, 12, "")).IsSuccess);
            DataTable left = PartBSql.Select("select ID, Memo from T_BillCatalog");
            Assert.Equal(1, left.Rows.Count);
            Assert.Equal("changed", left.Rows[0]["Memo"]);

            CQueryPara_270047 forms = CQueryPara_270047.Instance();
            forms.Add(CQueryPara_270047.ModuleID, "40", OperationMark.等于);
            DataTable listed = common.Query(forms, "order by SortID");
            Assert.Equal(new object[] { "FrmLine", "FrmBill" }, new[] { listed.Rows[0]["FormClass"], listed.Rows[1]["FormClass"] });

            int all;
            DataTable page = common.Query(CQueryPara_270047.Instance(), 2, 2, "FormID", OrderDirection.asc, out all);
            Assert.Equal(3, all);
            Assert.Equal("FrmOther", page.Rows[0]["FormClass"]);
        }
    }
}

using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Dict;
using Xunit;

namespace Enterprise.Tests.PelteVio.PartB
{
    [Collection("EvlaRa environment")]
    public class CDictTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CDictTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        static CPara_2033 Area(int editMode, int id, string name, int sortId, string status)
        {
            CPara_2033 p = CPara_2033.Instance();
            p.EditMode = editMode;
            p.ID = id;
            p.AreaName = name;
            p.SortID = sortId;
            p.Status = status;
            return p;
        }

        [Fact]
        public void AreasAreEditedThroughFTSP_2033AndListedThroughDictSoonArea()
        {
            _db.Batch("create table T_SoonArea (ID int identity(1,1) primary key, AreaName varchar(50), SortID int, Status char(1))",
                "create view DictSoonArea as select ID, AreaName, SortID, Status from T_SoonArea",
                @"CREATE PROCEDURE FTSP_2033 @EditMode int, @ID int OUTPUT, @AreaName varchar(50), @SortID int, @Status char(1) AS
BEGIN
    IF @EditMode = 0
    BEGIN
        INSERT INTO T_SoonArea (AreaName, SortID, Status) VALUES (@AreaName, @SortID, @Status)
        SET @ID = SCOPE_IDENTITY()
        SELECT ID, AreaName FROM T_SoonArea WHERE ID = @ID
    END
    ELSE
        UPDATE T_SoonArea SET AreaName = @AreaName, SortID = @SortID, Status = @Status WHERE ID = @ID
    RETURN 0
END");
            CDict dict = new CDict();

            CRunReturn added = dict.Run(Area(0, 0, "East", 2, "1"));
            Assert.True(added.IsSuccess, added.ErrMessage);
            int east = Convert.ToInt32(added.OutData["@ID"]);
            Assert.Equal("East", added.ReturnDataSet.Rows[0]["AreaName"]);
            dict.Run(Area(0, 0, "North", 1, "1"));
            dict.Run(Area(0, 0, "West", 3, "0"));

            CRunReturn edited = dict.Run(Area(1, east, "South-east", 2, "1"));
            Assert.True(edited.IsSuccess, edited.ErrMessage);
            Assert.Equal(0, edited.ReturnDataSet.Rows.Count);

            CQueryPara_2034 query = CQueryPara_2034.Instance();
            // this view quotes the value itself
            query.Add(CQueryPara_2034.Status, "1", OperationMark.等于);
            query.Add(CQueryPara_2034.AreaName, "Area");
            DataTable listed = dict.Query(query, "order by SortID");
            Assert.Equal(2, listed.Rows.Count);
            Assert.Equal("North", listed.Rows[0]["Area"]);
            Assert.Equal("South-east", listed.Rows[1]["Area"]);

            int all;
            DataTable page = dict.Query(CQueryPara_2034.Instance(), 2, 1, "SortID", OrderDirection.desc, out all);
            Assert.Equal(3, all);
            Assert.Equal(new object[] { "West", "South-east" }, new[] { page.Rows[0]["AreaName"], page.Rows[1]["AreaName"] });
        }
    }
}

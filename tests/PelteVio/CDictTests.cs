using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Dict;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CDictTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CDictTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        /// <summary>
        /// Builds one area parameter from mode, ID, name, sort order and status.
        /// </summary>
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
            CDict dict = new CDict();

            // Mode 0 adds. It returns the new row and its ID through "@ID".
            CRunReturn added = dict.Run(Area(0, 0, "East", 2, "1"));
            Assert.True(added.IsSuccess, added.ErrMessage);
            int east = Convert.ToInt32(added.OutData["@ID"]);
            Assert.Equal("East", added.ReturnDataSet.Rows[0]["AreaName"]);
            dict.Run(Area(0, 0, "North", 1, "1"));
            dict.Run(Area(0, 0, "West", 3, "0"));

            // Mode 1 edits in place and returns an empty table.
            CRunReturn edited = dict.Run(Area(1, east, "South-east", 2, "1"));
            Assert.True(edited.IsSuccess, edited.ErrMessage);
            Assert.Equal(0, edited.ReturnDataSet.Rows.Count);

            CQueryPara_2034 query = CQueryPara_2034.Instance();
            // this view quotes the value itself
            query.Add(CQueryPara_2034.Status, "1", OperationMark.等于);
            // Shows AreaName under the alias "Area".
            query.Add(CQueryPara_2034.AreaName, "Area");
            DataTable listed = dict.Query(query, "order by SortID");
            // West is Status "0" and drops out. By SortID, North (1) comes before South-east (2).
            Assert.Equal(2, listed.Rows.Count);
            Assert.Equal("North", listed.Rows[0]["Area"]);
            Assert.Equal("South-east", listed.Rows[1]["Area"]);

            int all;
            // Page size 2, page 1, SortID descending gives West (3) then South-east (2). The
            // status filter is not applied, so all three count.
            DataTable page = dict.Query(CQueryPara_2034.Instance(), 2, 1, "SortID", OrderDirection.desc, out all);
            Assert.Equal(3, all);
            Assert.Equal(new object[] { "West", "South-east" }, new[] { page.Rows[0]["AreaName"], page.Rows[1]["AreaName"] });
        }
            [Fact]
        public void BrandDictionariesAreCopiedThroughFTSP_2069OnTheAddPath()
        {
            // Positional rows of brand 1: two Color values and one Size value.
            _db.Batch("insert into T_BrandDict values (1, 'Color', 'Red', '1', '1'), (1, 'Color', 'Blue', '1', '1'), (1, 'Size', 'L', '1', '1')");
            CPara_2069 copy = CPara_2069.Instance();
            // The enum ADD value selects the copy path.
            copy.EditMode = VELBELIOCmdItem.EnumEditMode.ADD;
            copy.SourceBrandID = 1;
            copy.NewBrandID = 2;
            copy.DictName = "Color";
            copy.IsProductUsing = '1';
            copy.IsBusinessUsing = '0';

            // ADD takes the query path: the copied values come back as a table
            CRunReturn copied = new CDict().Run(copy);
            Assert.True(copied.IsSuccess, copied.ErrMessage);
            // Only the two Color values of brand 1 are copied to brand 2.
            Assert.Equal(new object[] { "Blue", "Red" }, new[] { copied.ReturnDataSet.Rows[0]["DictValue"], copied.ReturnDataSet.Rows[1]["DictValue"] });
            // The copies take IsBusinessUsing from the parameter, '0', not the source's '1'.
            Assert.Equal("0", _db.Select("select IsBusinessUsing from T_BrandDict where BrandID = 2").Rows[0]["IsBusinessUsing"]);

            // Mode 2 removes brand 2's copies. Only the three source rows are left.
            copy.EditMode = 2;
            CRunReturn removed = new CDict().Run(copy);
            Assert.True(removed.IsSuccess, removed.ErrMessage);
            Assert.Equal(0, removed.ReturnDataSet.Rows.Count);
            Assert.Equal(3, Convert.ToInt32(_db.Select("select count(*) as n from T_BrandDict").Rows[0]["n"]));
        }

        [Fact]
        public void DictionariesAreListedThroughV_DictList()
        {
            _db.Batch("insert into DictList (DictName, TableName, DictType, MainTypeID, TypeName, Status) values ('sex', 'sys_code', 'sex', 1, 'Person', '0'), ('old', 'sys_code', 'old', 1, 'Person', '1')");
            CQueryPara_2006 query = CQueryPara_2006.Instance();
            // Shows every column, so DictName, TableName and TypeName can all be read below.
            query.CopyAllColumnsToShowPara();
            // this list takes the value as it is: the caller quotes it
            query.Add(CQueryPara_2006.Status, "'0'", OperationMark.等于);
            DataTable listed = new CDict().Query(query, "");
            // Only 'sex' has Status '0'.
            Assert.Equal(1, listed.Rows.Count);
            Assert.Equal(new object[] { "sex", "sys_code", "Person" }, new[] { listed.Rows[0]["DictName"], listed.Rows[0]["TableName"], listed.Rows[0]["TypeName"] });
        }
    }
}

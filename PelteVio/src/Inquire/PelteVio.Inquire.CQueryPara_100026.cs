/*
 * Describes the queryable columns of the view vs_Product_Join_Inquire and turns caller-supplied
 * conditions into SQL text run against it. Each column exists twice: as a static property
 * returning a CTableColumn, and as entries that the private constructor registers in three
 * collections. Callers get an instance from Instance and pass column properties to the Add
 * overloads, which record either a filter (column, value, operator) or an output column in
 * _propertycollection. The Query overloads then read those choices back through ParaDescription,
 * together with OtherWhere and a sort string. They either build a full select statement or pass
 * select list, filter and paging values separately to CSqlServerDataQueryAcess.Run.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Inquire
{
    /// <summary>
    /// Query descriptor bound to the view vs_Product_Join_Inquire; instances are only created
    /// through Instance, because the constructor is private.
    /// </summary>
    public class CQueryPara_100026 : CQueryParaBase
    {
        /// <summary>
        /// Every column property builds a new CTableColumn on each read, holding the column name, a
        /// second string, a SQL type name and an ordinal. The arguments match the object the
        /// constructor stores under the same name in _list, so either source describes the column
        /// the same way.
        /// </summary>
        public static CTableColumn ID
        {
            get { return new CTableColumn (nameof (ID), "", "Int", 1); }
        }

        public static CTableColumn InquireID
        {
            get { return new CTableColumn (nameof (InquireID), "", "Int", 2); }
        }

        public static CTableColumn SaleDetailID
        {
            get { return new CTableColumn (nameof (SaleDetailID), "", "Int", 3); }
        }

        public static CTableColumn ProductID
        {
            get { return new CTableColumn (nameof (ProductID), "", "Int", 4); }
        }

        public static CTableColumn SpecID
        {
            get { return new CTableColumn (nameof (SpecID), "", "Int", 5); }
        }

        public static CTableColumn BarCode
        {
            get { return new CTableColumn (nameof (BarCode), "", "VarChar", 6); }
        }

        public static CTableColumn GoodsCode
        {
            get { return new CTableColumn (nameof (GoodsCode), "", "VarChar", 7); }
        }

        public static CTableColumn CustGoodsCode
        {
            get { return new CTableColumn (nameof (CustGoodsCode), "", "VarChar", 8); }
        }

        public static CTableColumn GoodsCName
        {
            get { return new CTableColumn (nameof (GoodsCName), "", "VarChar", 9); }
        }

        public static CTableColumn GoodsEName
        {
            get { return new CTableColumn (nameof (GoodsEName), "", "VarChar", 10); }
        }

        public static CTableColumn GoodsCDesc
        {
            get { return new CTableColumn (nameof (GoodsCDesc), "", "VarChar", 11); }
        }

        public static CTableColumn GoodsEDesc
        {
            get { return new CTableColumn (nameof (GoodsEDesc), "", "VarChar", 12); }
        }

        public static CTableColumn GoodsSpec
        {
            get { return new CTableColumn (nameof (GoodsSpec), "", "VarChar", 13); }
        }

        public static CTableColumn SpecNo
        {
            get { return new CTableColumn (nameof (SpecNo), "", "VarChar", 14); }
        }

        public static CTableColumn GoodsNum
        {
            get { return new CTableColumn (nameof (GoodsNum), "", "Decimal", 15); }
        }

        public static CTableColumn LeftNum
        {
            get { return new CTableColumn (nameof (LeftNum), "", "Decimal", 16); }
        }

        /// <summary>
        /// One of six columns whose second argument is not empty; the others are OuterPackageUnit,
        /// CompanyID, MoneyKind, ExecStatus and ApproveStatus.
        /// </summary>
        public static CTableColumn GoodsUnit
        {
            get { return new CTableColumn (nameof (GoodsUnit), "DictNumUnt", "VarChar", 17); }
        }

        public static CTableColumn NumPerPiece
        {
            get { return new CTableColumn (nameof (NumPerPiece), "", "Decimal", 18); }
        }

        public static CTableColumn PieceNum
        {
            get { return new CTableColumn (nameof (PieceNum), "", "Decimal", 19); }
        }

        public static CTableColumn SchemeID
        {
            get { return new CTableColumn (nameof (SchemeID), "", "Int", 20); }
        }

        public static CTableColumn CreateTime
        {
            get { return new CTableColumn (nameof (CreateTime), "", "DateTime", 21); }
        }

        public static CTableColumn EditTime
        {
            get { return new CTableColumn (nameof (EditTime), "", "DateTime", 22); }
        }

        public static CTableColumn SourceType
        {
            get { return new CTableColumn (nameof (SourceType), "", "Int", 23); }
        }

        public static CTableColumn SourceID
        {
            get { return new CTableColumn (nameof (SourceID), "", "Int", 24); }
        }

        public static CTableColumn SortID
        {
            get { return new CTableColumn (nameof (SortID), "", "Int", 25); }
        }

        public static CTableColumn Status
        {
            get { return new CTableColumn (nameof (Status), "", "Char", 26); }
        }

        public static CTableColumn OuterPackageUnit
        {
            get { return new CTableColumn (nameof (OuterPackageUnit), "DictPackageUnt", "VarChar", 27); }
        }

        public static CTableColumn OuterSize
        {
            get { return new CTableColumn (nameof (OuterSize), "", "VarChar", 28); }
        }

        public static CTableColumn OuterPiece
        {
            get { return new CTableColumn (nameof (OuterPiece), "", "Char", 29); }
        }

        public static CTableColumn LineColor
        {
            get { return new CTableColumn (nameof (LineColor), "", "Int", 32); }
        }

        public static CTableColumn RecGuid
        {
            get { return new CTableColumn (nameof (RecGuid), "", "Char", 33); }
        }

        public static CTableColumn SpecGUID
        {
            get { return new CTableColumn (nameof (SpecGUID), "", "Char", 34); }
        }

        public static CTableColumn SourceGUID
        {
            get { return new CTableColumn (nameof (SourceGUID), "", "Char", 35); }
        }

        public static CTableColumn ParentID
        {
            get { return new CTableColumn (nameof (ParentID), "", "Int", 36); }
        }

        public static CTableColumn SaleContractID
        {
            get { return new CTableColumn (nameof (SaleContractID), "", "VarChar", 37); }
        }

        public static CTableColumn InquireNo
        {
            get { return new CTableColumn (nameof (InquireNo), "", "VarChar", 38); }
        }

        public static CTableColumn InquireDate
        {
            get { return new CTableColumn (nameof (InquireDate), "", "DateTime", 39); }
        }

        public static CTableColumn UsefulLife
        {
            get { return new CTableColumn (nameof (UsefulLife), "", "VarChar", 40); }
        }

        public static CTableColumn CompanyID
        {
            get { return new CTableColumn (nameof (CompanyID), "DictCompany", "Int", 41); }
        }

        public static CTableColumn InquireItem
        {
            get { return new CTableColumn (nameof (InquireItem), "", "VarChar", 42); }
        }

        public static CTableColumn MoneyKind
        {
            get { return new CTableColumn (nameof (MoneyKind), "DictCurrency", "Int", 43); }
        }

        public static CTableColumn DefaultScheme
        {
            get { return new CTableColumn (nameof (DefaultScheme), "", "VarChar", 44); }
        }

        public static CTableColumn CustID
        {
            get { return new CTableColumn (nameof (CustID), "", "Int", 45); }
        }

        public static CTableColumn ListID
        {
            get { return new CTableColumn (nameof (ListID), "", "Int", 46); }
        }

        public static CTableColumn OpCode
        {
            get { return new CTableColumn (nameof (OpCode), "", "VarChar", 47); }
        }

        public static CTableColumn OpName
        {
            get { return new CTableColumn (nameof (OpName), "", "VarChar", 48); }
        }

        public static CTableColumn ExecStatus
        {
            get { return new CTableColumn (nameof (ExecStatus), "DictExecStatus", "Char", 49); }
        }

        public static CTableColumn IsDisabled
        {
            get { return new CTableColumn (nameof (IsDisabled), "", "Char", 51); }
        }

        public static CTableColumn ApproveStatus
        {
            get { return new CTableColumn (nameof (ApproveStatus), "DictApproveStatus", "Char", 52); }
        }

        public static CTableColumn CustBoxID
        {
            get { return new CTableColumn (nameof (CustBoxID), "", "Int", 54); }
        }

        public static CTableColumn MainStatus
        {
            get { return new CTableColumn (nameof (MainStatus), "", "Char", 56); }
        }

        /// <summary>
        /// Registers the same set of columns in three parallel collections, keyed by the nameof
        /// text. The order of the Add calls sets the order of _arraylist. Adding a column means
        /// adding a static property here and a matching triple of Add calls below with identical
        /// arguments, or the two descriptions drift apart.
        /// </summary>
        private CQueryPara_100026()
        {
            // Conditions and output columns recorded by the Add overloads accumulate in this
            // collection, which the Query methods later read through ParaDescription.
            _propertycollection = CQueryParaCollection.Instance ();

            // Maps each column name to its CTableColumn. Hashtable.Add throws ArgumentException on
            // a repeated key, so a column registered twice fails construction.
            _list = new Hashtable ();

            // Maps each column name to its display caption. OpCode and OpName are given the same
            // caption text, so captions cannot be relied on to tell columns apart.
            _column_list = new Hashtable ();

            // Holds column names in registration order, which the hashtables do not keep.
            _arraylist = new ArrayList ();

            // Stored view name; the Query methods below write the same view name as literals
            // rather than reading this field, so a rename must touch both places.
            _viewname = "vs_Product_Join_Inquire";

            // Each column follows the same three steps: append the name to the ordered list, map
            // it to its caption, then map it to a CTableColumn built with the same arguments as
            // its static property.
            _arraylist.Add (nameof (ID));

            _column_list.Add (nameof (ID), "自动ID");

            _list.Add (nameof (ID), new CTableColumn (nameof (ID), "", "Int", 1));

            _arraylist.Add (nameof (InquireID));

            _column_list.Add (nameof (InquireID), "询价主表ID");

            _list.Add (nameof (InquireID), new CTableColumn (nameof (InquireID), "", "Int", 2));

            _arraylist.Add (nameof (SaleDetailID));

            _column_list.Add (nameof (SaleDetailID), "销售产品明细ID");

            _list.Add (nameof (SaleDetailID), new CTableColumn (nameof (SaleDetailID), "", "Int", 3));

            _arraylist.Add (nameof (ProductID));

            _column_list.Add (nameof (ProductID), "产品ID");

            _list.Add (nameof (ProductID), new CTableColumn (nameof (ProductID), "", "Int", 4));

            _arraylist.Add (nameof (SpecID));

            _column_list.Add (nameof (SpecID), "规格ID");

            _list.Add (nameof (SpecID), new CTableColumn (nameof (SpecID), "", "Int", 5));

            _arraylist.Add (nameof (BarCode));

            _column_list.Add (nameof (BarCode), "产品条码");

            _list.Add (nameof (BarCode), new CTableColumn (nameof (BarCode), "", "VarChar", 6));

            _arraylist.Add (nameof (GoodsCode));

            _column_list.Add (nameof (GoodsCode), "产品编码");

            _list.Add (nameof (GoodsCode), new CTableColumn (nameof (GoodsCode), "", "VarChar", 7));

            _arraylist.Add (nameof (CustGoodsCode));

            _column_list.Add (nameof (CustGoodsCode), "客户货号");

            _list.Add (nameof (CustGoodsCode), new CTableColumn (nameof (CustGoodsCode), "", "VarChar", 8));

            _arraylist.Add (nameof (GoodsCName));

            _column_list.Add (nameof (GoodsCName), "中文名称");

            _list.Add (nameof (GoodsCName), new CTableColumn (nameof (GoodsCName), "", "VarChar", 9));

            _arraylist.Add (nameof (GoodsEName));

            _column_list.Add (nameof (GoodsEName), "英文名称");

            _list.Add (nameof (GoodsEName), new CTableColumn (nameof (GoodsEName), "", "VarChar", 10));

            _arraylist.Add (nameof (GoodsCDesc));

            _column_list.Add (nameof (GoodsCDesc), "中文描述");

            _list.Add (nameof (GoodsCDesc), new CTableColumn (nameof (GoodsCDesc), "", "VarChar", 11));

            _arraylist.Add (nameof (GoodsEDesc));

            _column_list.Add (nameof (GoodsEDesc), "英文描述");

            _list.Add (nameof (GoodsEDesc), new CTableColumn (nameof (GoodsEDesc), "", "VarChar", 12));

            _arraylist.Add (nameof (GoodsSpec));

            _column_list.Add (nameof (GoodsSpec), "规格说明");

            _list.Add (nameof (GoodsSpec), new CTableColumn (nameof (GoodsSpec), "", "VarChar", 13));

            _arraylist.Add (nameof (SpecNo));

            _column_list.Add (nameof (SpecNo), "规格编号");

            _list.Add (nameof (SpecNo), new CTableColumn (nameof (SpecNo), "", "VarChar", 14));

            _arraylist.Add (nameof (GoodsNum));

            _column_list.Add (nameof (GoodsNum), "询价数量");

            _list.Add (nameof (GoodsNum), new CTableColumn (nameof (GoodsNum), "", "Decimal", 15));

            _arraylist.Add (nameof (LeftNum));

            _column_list.Add (nameof (LeftNum), "剩余数量");

            _list.Add (nameof (LeftNum), new CTableColumn (nameof (LeftNum), "", "Decimal", 16));

            _arraylist.Add (nameof (GoodsUnit));

            _column_list.Add (nameof (GoodsUnit), "产品单位");

            _list.Add (nameof (GoodsUnit), new CTableColumn (nameof (GoodsUnit), "DictNumUnt", "VarChar", 17));

            _arraylist.Add (nameof (NumPerPiece));

            _column_list.Add (nameof (NumPerPiece), "每件数量");

            _list.Add (nameof (NumPerPiece), new CTableColumn (nameof (NumPerPiece), "", "Decimal", 18));

            _arraylist.Add (nameof (PieceNum));

            _column_list.Add (nameof (PieceNum), "件数");

            _list.Add (nameof (PieceNum), new CTableColumn (nameof (PieceNum), "", "Decimal", 19));

            _arraylist.Add (nameof (SchemeID));

            _column_list.Add (nameof (SchemeID), "产品属性方案");

            _list.Add (nameof (SchemeID), new CTableColumn (nameof (SchemeID), "", "Int", 20));

            _arraylist.Add (nameof (CreateTime));

            _column_list.Add (nameof (CreateTime), "创始时间");

            _list.Add (nameof (CreateTime), new CTableColumn (nameof (CreateTime), "", "DateTime", 21));

            _arraylist.Add (nameof (EditTime));

            _column_list.Add (nameof (EditTime), "创建时间");

            _list.Add (nameof (EditTime), new CTableColumn (nameof (EditTime), "", "DateTime", 22));

            _arraylist.Add (nameof (SourceType));

            _column_list.Add (nameof (SourceType), "来源类型");

            _list.Add (nameof (SourceType), new CTableColumn (nameof (SourceType), "", "Int", 23));

            _arraylist.Add (nameof (SourceID));

            _column_list.Add (nameof (SourceID), "来源ID");

            _list.Add (nameof (SourceID), new CTableColumn (nameof (SourceID), "", "Int", 24));

            _arraylist.Add (nameof (SortID));

            _column_list.Add (nameof (SortID), "排序");

            _list.Add (nameof (SortID), new CTableColumn (nameof (SortID), "", "Int", 25));

            _arraylist.Add (nameof (Status));

            _column_list.Add (nameof (Status), "状态");

            _list.Add (nameof (Status), new CTableColumn (nameof (Status), "", "Char", 26));

            _arraylist.Add (nameof (OuterPackageUnit));

            _column_list.Add (nameof (OuterPackageUnit), "外包装单位");

            _list.Add (nameof (OuterPackageUnit), new CTableColumn (nameof (OuterPackageUnit), "DictPackageUnt", "VarChar", 27));

            _arraylist.Add (nameof (OuterSize));

            _column_list.Add (nameof (OuterSize), "包装尺寸");

            _list.Add (nameof (OuterSize), new CTableColumn (nameof (OuterSize), "", "VarChar", 28));

            _arraylist.Add (nameof (OuterPiece));

            _column_list.Add (nameof (OuterPiece), "外包装数量");

            _list.Add (nameof (OuterPiece), new CTableColumn (nameof (OuterPiece), "", "Char", 29));

            _arraylist.Add (nameof (LineColor));

            _column_list.Add (nameof (LineColor), "记录颜色");

            _list.Add (nameof (LineColor), new CTableColumn (nameof (LineColor), "", "Int", 32));

            _arraylist.Add (nameof (RecGuid));

            _column_list.Add (nameof (RecGuid), "GUID");

            _list.Add (nameof (RecGuid), new CTableColumn (nameof (RecGuid), "", "Char", 33));

            _arraylist.Add (nameof (SpecGUID));

            _column_list.Add (nameof (SpecGUID), "规格GUID");

            _list.Add (nameof (SpecGUID), new CTableColumn (nameof (SpecGUID), "", "Char", 34));

            _arraylist.Add (nameof (SourceGUID));

            _column_list.Add (nameof (SourceGUID), "来源GUID");

            _list.Add (nameof (SourceGUID), new CTableColumn (nameof (SourceGUID), "", "Char", 35));

            _arraylist.Add (nameof (ParentID));

            _column_list.Add (nameof (ParentID), "父节点ID");

            _list.Add (nameof (ParentID), new CTableColumn (nameof (ParentID), "", "Int", 36));

            _arraylist.Add (nameof (SaleContractID));

            _column_list.Add (nameof (SaleContractID), "销售合同ID");

            _list.Add (nameof (SaleContractID), new CTableColumn (nameof (SaleContractID), "", "VarChar", 37));

            _arraylist.Add (nameof (InquireNo));

            _column_list.Add (nameof (InquireNo), "询价单号");

            _list.Add (nameof (InquireNo), new CTableColumn (nameof (InquireNo), "", "VarChar", 38));

            _arraylist.Add (nameof (InquireDate));

            _column_list.Add (nameof (InquireDate), "询价日期");

            _list.Add (nameof (InquireDate), new CTableColumn (nameof (InquireDate), "", "DateTime", 39));

            _arraylist.Add (nameof (UsefulLife));

            _column_list.Add (nameof (UsefulLife), "有效期限");

            _list.Add (nameof (UsefulLife), new CTableColumn (nameof (UsefulLife), "", "VarChar", 40));

            _arraylist.Add (nameof (CompanyID));

            _column_list.Add (nameof (CompanyID), "询价单位");

            _list.Add (nameof (CompanyID), new CTableColumn (nameof (CompanyID), "DictCompany", "Int", 41));

            _arraylist.Add (nameof (InquireItem));

            _column_list.Add (nameof (InquireItem), "询价要求");

            _list.Add (nameof (InquireItem), new CTableColumn (nameof (InquireItem), "", "VarChar", 42));

            _arraylist.Add (nameof (MoneyKind));

            _column_list.Add (nameof (MoneyKind), "币种");

            _list.Add (nameof (MoneyKind), new CTableColumn (nameof (MoneyKind), "DictCurrency", "Int", 43));

            _arraylist.Add (nameof (DefaultScheme));

            _column_list.Add (nameof (DefaultScheme), "产品方案");

            _list.Add (nameof (DefaultScheme), new CTableColumn (nameof (DefaultScheme), "", "VarChar", 44));

            _arraylist.Add (nameof (CustID));

            _column_list.Add (nameof (CustID), "客户ID");

            _list.Add (nameof (CustID), new CTableColumn (nameof (CustID), "", "Int", 45));

            _arraylist.Add (nameof (ListID));

            _column_list.Add (nameof (ListID), "下单ID");

            _list.Add (nameof (ListID), new CTableColumn (nameof (ListID), "", "Int", 46));

            _arraylist.Add (nameof (OpCode));

            _column_list.Add (nameof (OpCode), "操作员");

            _list.Add (nameof (OpCode), new CTableColumn (nameof (OpCode), "", "VarChar", 47));

            _arraylist.Add (nameof (OpName));

            _column_list.Add (nameof (OpName), "操作员");

            _list.Add (nameof (OpName), new CTableColumn (nameof (OpName), "", "VarChar", 48));

            _arraylist.Add (nameof (ExecStatus));

            _column_list.Add (nameof (ExecStatus), "执行状态");

            _list.Add (nameof (ExecStatus), new CTableColumn (nameof (ExecStatus), "DictExecStatus", "Char", 49));

            _arraylist.Add (nameof (IsDisabled));

            _column_list.Add (nameof (IsDisabled), "是否失效");

            _list.Add (nameof (IsDisabled), new CTableColumn (nameof (IsDisabled), "", "Char", 51));

            _arraylist.Add (nameof (ApproveStatus));

            _column_list.Add (nameof (ApproveStatus), "审批状态");

            _list.Add (nameof (ApproveStatus), new CTableColumn (nameof (ApproveStatus), "DictApproveStatus", "Char", 52));

            _arraylist.Add (nameof (CustBoxID));

            _column_list.Add (nameof (CustBoxID), "客户箱ID");

            _list.Add (nameof (CustBoxID), new CTableColumn (nameof (CustBoxID), "", "Int", 54));

            _arraylist.Add (nameof (MainStatus));

            _column_list.Add (nameof (MainStatus), "主表状态");

            // Last registration; the ordinals used run from 1 up to 56 for MainStatus.
            _list.Add (nameof (MainStatus), new CTableColumn (nameof (MainStatus), "", "Char", 56));
        }

        /// <summary>
        /// Returns a fresh descriptor on every call, so conditions added to one instance are read
        /// only by that instance's Query calls.
        /// </summary>
        public static CQueryPara_100026 Instance()
        {
            return new CQueryPara_100026();
        }

        /// <summary>
        /// Records a filter condition. The value is kept as a string and later written into the SQL
        /// text exactly as given, with no quoting added.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add (CQueryWherePara.Instance (v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the enum overload, but takes the operator as an int and casts it to
        /// OperationMark without a range check. A number with no named member still passes the cast
        /// and reaches ConvertOperationMark unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add (CQueryWherePara.Instance (v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records an output column under a caller-chosen alias; the Query methods write it as
        /// "name as alias", so the alias must be usable as SQL column alias text.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add (CQueryShowPara.Instance (v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records an output column with no alias argument; the shown code leaves the alias choice
        /// to CQueryShowPara.Instance.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add (CQueryShowPara.Instance (v_columnname));
        }

        /// <summary>
        /// Convenience overload: creates a connection from the current environment's connection
        /// string and delegates to the connection-taking overload. The using block disposes that
        /// connection once the DataTable has been returned.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection sqlConnection = new SqlConnection (CEnvironment.Instance ().CurrentConnectionStr))
            {
                return Query (v_sort, sqlConnection);
            }
        }

        /// <summary>
        /// Builds one complete statement: a select list or "*", the view with a nolock hint, a
        /// where clause from the recorded conditions plus OtherWhere, then v_sort. For example, one
        /// output column ID aliased Num and one condition ID "=" 5, with v_sort "order by ID",
        /// gives "select ID as Num from vs_Product_Join_Inquire with (nolock)  where ID = 5  order
        /// by ID", assuming ConvertOperationMark returns "=".
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder query = new StringBuilder ();

            StringBuilder wherecond = new StringBuilder ();

            // Both key arrays are read once up front; every column name and value that goes into
            // the SQL comes from the records these keys point to.
            string[] showarray = ParaDescription.ShowKeys;

            string[] wherearray = ParaDescription.WhereKeys;

            // With no output columns recorded, the statement falls back to selecting every column
            // of the view.
            if (showarray.Length > 0)
            {
                query.Append ("select ");

                for (int i = 0; i < showarray.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara (showarray [i]);

                    // Each item ends with a comma so the loop needs no first-item check; the extra
                    // comma is stripped right after the loop.
                    query.Append (showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }

                // Removes the single trailing comma. This is reached only when at least one column
                // was appended, so the string always ends with a comma here.
                query.Remove (query.Length - 1, 1);

                // Leading and trailing spaces keep the view name apart from the select list and
                // from the where text that follows.
                query.Append (" from vs_Product_Join_Inquire with (nolock) ");
            }
            else
            {
                query.Append ("select * from vs_Product_Join_Inquire with (nolock) ");
            }

            // Every recorded condition is joined with "and"; there is no way here to combine
            // recorded conditions with "or" other than through OtherWhere.
            if (wherearray.Length > 0)
            {
                wherecond.Append (" where ");

                for (int i = 0; i < wherearray.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara (wherearray [i]);

                    // Operator text comes from ConvertOperationMark and the value is spliced in as
                    // given, so text or date values must already carry their SQL quotes. Each
                    // condition ends with " and " so the loop needs no first-item check.
                    wherecond.Append (wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark (wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }

                // Cuts the last four characters, which are "and " from the final " and ". The
                // space before "and" stays behind, so "ID = 5 and " becomes "ID = 5 ".
                wherecond.Remove (wherecond.Length - 4, 4);
            }

            // OtherWhere is raw SQL added after the recorded conditions. It is joined with "and"
            // when conditions exist; otherwise it opens the where clause itself. A value made only
            // of whitespace counts as empty.
            if (OtherWhere.Trim () != "")
            {
                if (wherecond.Length > 0)
                    wherecond.Append (" and " + OtherWhere);
                else
                    wherecond.Append (" where " + OtherWhere);
            }

            // v_sort is appended after a single space and nothing else, so it must contain its own
            // "order by" keyword when ordering is wanted. An empty string leaves the statement
            // unsorted.
            var dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance ().Run (query.ToString () + wherecond.ToString () + " " + v_sort, v_connection);
            return dt;
        }

        /// <summary>
        /// Paged convenience overload: opens nothing itself, creates a connection from the current
        /// environment's connection string and hands it to the connection-taking paged overload,
        /// disposing it afterwards.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method returns; the delegated call
            // overwrites this value.
            o_allrecord_cnt = 0;

            using (SqlConnection sqlConnection = new SqlConnection (CEnvironment.Instance ().CurrentConnectionStr))
            {
                return Query (v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, sqlConnection);
            }
        }

        /// <summary>
        /// Produces the pieces of a paged query instead of a full statement: a select list without
        /// "select", a condition string without "where", and a sort expression. These are passed
        /// with the view name, page size and page index to Run, which also receives the total-count
        /// variable by ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Starts the count at zero because it is passed by ref to Run below, which requires a
            // definitely assigned variable.
            o_allrecord_cnt = 0;

            // Adds the direction to the sort expression: "SortID" becomes "SortID desc" for desc
            // and "SortID asc" for any other value except none, which leaves v_sort unchanged. In
            // this overload v_sort is therefore expected to hold just column text, not an "order
            // by" clause.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }

            StringBuilder query = new StringBuilder ();

            StringBuilder wherecond = new StringBuilder ();

            string[] showarray = ParaDescription.ShowKeys;

            string[] wherearray = ParaDescription.WhereKeys;

            // Same column-list logic as the unpaged overload, but without the "select" keyword or
            // the from clause, since Run receives the view name as a separate argument.
            if (showarray.Length > 0)
            {
                for (int i = 0; i < showarray.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara (showarray [i]);

                    query.Append (showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }

                // Strips the trailing comma left by the loop, which ran at least once.
                query.Remove (query.Length - 1, 1);
            }
            else
            {
                // With no output columns recorded, "*" alone is passed as the column list.
                query.Append ("*");
            }

            if (wherearray.Length > 0)
            {
                for (int i = 0; i < wherearray.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara (wherearray [i]);

                    // Conditions are built exactly as in the unpaged overload, operator text
                    // included, and values are written verbatim.
                    wherecond.Append (wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark (wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }

                // Removes "and " from the final " and ", leaving one trailing space after the last
                // condition.
                wherecond.Remove (wherecond.Length - 4, 4);
            }

            // Unlike the unpaged overload, no "where" keyword is added when OtherWhere stands
            // alone, so the condition string handed to Run is either empty, recorded conditions,
            // or bare OtherWhere text.
            if (OtherWhere.Trim () != "")
            {
                if (wherecond.Length > 0)
                    wherecond.Append (" and " + OtherWhere);
                else
                    wherecond.Append (OtherWhere);
            }

            // The view name is passed as a literal. The total row count reaches the caller only
            // through the by-ref o_allrecord_cnt argument given to Run.
            var dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance ().Run ("vs_Product_Join_Inquire", wherecond.ToString (), query.ToString (), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
    }
}

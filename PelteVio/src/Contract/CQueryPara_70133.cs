/*
 * Describes the 48 columns of the vo_Contract_hzPartsEx view and turns registered parameters into
 * SQL select text against it. Static properties hand out column descriptors, and the constructor
 * fills three parallel collections with the same column names, display labels and descriptors.
 * Callers get an object from Instance, register filter conditions or output columns with the Add
 * overloads, and then call one of the Query overloads. Each Query reads show keys and where keys
 * from ParaDescription plus the OtherWhere text, builds a select list and a where clause from
 * them, and passes that text to CSqlServerDataQueryAcess for either a plain run or a paged run.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Text;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;

namespace PelteVio.Contract
{
    /// <summary>
    /// CQueryPara_70133 
    /// 二次分装关系表(shz_con_hz_PartsEx)>>vo_Contract_hzPartsEx列名与参数类
    /// </summary>
    public class CQueryPara_70133 : CQueryParaBase
    {
        #region CTableColumn

        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                // Every getter builds a new CTableColumn on each read, so two reads of the same
                // property give two distinct objects. The arguments are the column name, a second
                // string that is empty for most columns, the SQL type name and a position;
                // positions run from 1 to 48 in the same order the constructor registers the
                // columns.
                return new CTableColumn("ID", "", "Int", 1);
            }
        }

        /// <summary>
        /// ModuleID
        /// </summary>
        public static CTableColumn ModuleID
        {
            get
            {
                // Keep each position equal to the one the constructor gives the same column,
                // because the constructor builds its own descriptors and does not reuse these
                // properties.
                return new CTableColumn("ModuleID", "", "Int", 2);
            }
        }

        /// <summary>
        /// SourceMainID
        /// </summary>
        public static CTableColumn SourceMainID
        {
            get
            {
                return new CTableColumn("SourceMainID", "", "Int", 3);
            }
        }

        /// <summary>
        /// PartsType
        /// </summary>
        public static CTableColumn PartsType
        {
            get
            {
                return new CTableColumn("PartsType", "", "Int", 4);
            }
        }

        /// <summary>
        /// SpecID
        /// </summary>
        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "", "Int", 5);
            }
        }

        /// <summary>
        /// PartsSpecID
        /// </summary>
        public static CTableColumn PartsSpecID
        {
            get
            {
                return new CTableColumn("PartsSpecID", "", "Int", 6);
            }
        }

        /// <summary>
        /// ProductRatio
        /// </summary>
        public static CTableColumn ProductRatio
        {
            get
            {
                // ProductRatio is typed Int, while PartsRatio just below is Decimal, so the two
                // ratio columns carry values of different types.
                return new CTableColumn("ProductRatio", "", "Int", 7);
            }
        }

        /// <summary>
        /// PartsRatio
        /// </summary>
        public static CTableColumn PartsRatio
        {
            get
            {
                return new CTableColumn("PartsRatio", "", "Decimal", 8);
            }
        }

        /// <summary>
        /// CostPrice
        /// </summary>
        public static CTableColumn CostPrice
        {
            get
            {
                return new CTableColumn("CostPrice", "", "Decimal", 9);
            }
        }

        /// <summary>
        /// PartsUnit
        /// </summary>
        public static CTableColumn PartsUnit
        {
            get
            {
                // PartsUnit is one of only two columns whose second argument is not empty; the
                // other is OuterPackageUnit.
                return new CTableColumn("PartsUnit", "DictNumUnt", "VarChar", 10);
            }
        }

        /// <summary>
        /// VersionNo
        /// </summary>
        public static CTableColumn VersionNo
        {
            get
            {
                return new CTableColumn("VersionNo", "", "Int", 11);
            }
        }

        /// <summary>
        /// LastVersionNo
        /// </summary>
        public static CTableColumn LastVersionNo
        {
            get
            {
                return new CTableColumn("LastVersionNo", "", "Int", 12);
            }
        }

        /// <summary>
        /// RecGUID
        /// </summary>
        public static CTableColumn RecGUID
        {
            get
            {
                // RecGUID and PartGUID use the Char type rather than VarChar, as do Status and
                // PackAlone.
                return new CTableColumn("RecGUID", "", "Char", 13);
            }
        }

        /// <summary>
        /// PartGUID
        /// </summary>
        public static CTableColumn PartGUID
        {
            get
            {
                return new CTableColumn("PartGUID", "", "Char", 14);
            }
        }

        /// <summary>
        /// EditTime
        /// </summary>
        public static CTableColumn EditTime
        {
            get
            {
                // EditTime is the only column declared with the DateTime type.
                return new CTableColumn("EditTime", "", "DateTime", 15);
            }
        }

        /// <summary>
        /// SortID
        /// </summary>
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 16);
            }
        }

        /// <summary>
        /// Status
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 17);
            }
        }

        /// <summary>
        /// GoodsCode
        /// </summary>
        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 18);
            }
        }

        /// <summary>
        /// GoodsCName
        /// </summary>
        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "", "VarChar", 19);
            }
        }

        /// <summary>
        /// GoodsEName
        /// </summary>
        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar", 20);
            }
        }

        /// <summary>
        /// CustGoodsCode
        /// </summary>
        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 21);
            }
        }

        /// <summary>
        /// BarCode
        /// </summary>
        public static CTableColumn BarCode
        {
            get
            {
                return new CTableColumn("BarCode", "", "VarChar", 22);
            }
        }

        /// <summary>
        /// SpecNo
        /// </summary>
        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", "", "VarChar", 23);
            }
        }

        /// <summary>
        /// OuterCondition
        /// </summary>
        public static CTableColumn OuterCondition
        {
            get
            {
                return new CTableColumn("OuterCondition", "", "VarChar", 24);
            }
        }

        /// <summary>
        /// PackAlone
        /// </summary>
        public static CTableColumn PackAlone
        {
            get
            {
                return new CTableColumn("PackAlone", "", "Char", 25);
            }
        }

        /// <summary>
        /// GoodsCDesc
        /// </summary>
        public static CTableColumn GoodsCDesc
        {
            get
            {
                return new CTableColumn("GoodsCDesc", "", "VarChar", 26);
            }
        }

        /// <summary>
        /// GoodsEDesc
        /// </summary>
        public static CTableColumn GoodsEDesc
        {
            get
            {
                return new CTableColumn("GoodsEDesc", "", "VarChar", 27);
            }
        }

        /// <summary>
        /// GrossWeight
        /// </summary>
        public static CTableColumn GrossWeight
        {
            get
            {
                return new CTableColumn("GrossWeight", "", "Decimal", 28);
            }
        }

        /// <summary>
        /// NetWeight
        /// </summary>
        public static CTableColumn NetWeight
        {
            get
            {
                return new CTableColumn("NetWeight", "", "Decimal", 29);
            }
        }

        /// <summary>
        /// OuterBulk
        /// </summary>
        public static CTableColumn OuterBulk
        {
            get
            {
                return new CTableColumn("OuterBulk", "", "Decimal", 30);
            }
        }

        /// <summary>
        /// OuterLength
        /// </summary>
        public static CTableColumn OuterLength
        {
            get
            {
                return new CTableColumn("OuterLength", "", "Decimal", 31);
            }
        }

        /// <summary>
        /// OuterWidth
        /// </summary>
        public static CTableColumn OuterWidth
        {
            get
            {
                return new CTableColumn("OuterWidth", "", "Decimal", 32);
            }
        }

        /// <summary>
        /// OuterHeight
        /// </summary>
        public static CTableColumn OuterHeight
        {
            get
            {
                return new CTableColumn("OuterHeight", "", "Decimal", 33);
            }
        }

        /// <summary>
        /// OuterSize
        /// </summary>
        public static CTableColumn OuterSize
        {
            get
            {
                // OuterSize is VarChar text, while the neighbouring outer measures (bulk, length,
                // width, height, piece count) are Decimal.
                return new CTableColumn("OuterSize", "", "VarChar", 34);
            }
        }

        /// <summary>
        /// OuterPiece
        /// </summary>
        public static CTableColumn OuterPiece
        {
            get
            {
                return new CTableColumn("OuterPiece", "", "Decimal", 35);
            }
        }

        /// <summary>
        /// OuterPackageUnit
        /// </summary>
        public static CTableColumn OuterPackageUnit
        {
            get
            {
                // Second column with a non-empty second argument, matching the entry the
                // constructor registers for OuterPackageUnit.
                return new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 36);
            }
        }

        /// <summary>
        /// PartsImageID
        /// </summary>
        public static CTableColumn PartsImageID
        {
            get
            {
                return new CTableColumn("PartsImageID", "", "Int", 37);
            }
        }

        /// <summary>
        /// HsCode
        /// </summary>
        public static CTableColumn HsCode
        {
            get
            {
                return new CTableColumn("HsCode", "", "VarChar", 38);
            }
        }

        /// <summary>
        /// HsName
        /// </summary>
        public static CTableColumn HsName
        {
            get
            {
                return new CTableColumn("HsName", "", "VarChar", 39);
            }
        }

        /// <summary>
        /// HsUnit
        /// </summary>
        public static CTableColumn HsUnit
        {
            get
            {
                return new CTableColumn("HsUnit", "", "VarChar", 40);
            }
        }

        /// <summary>
        /// AddRate
        /// </summary>
        public static CTableColumn AddRate
        {
            get
            {
                return new CTableColumn("AddRate", "", "Decimal", 41);
            }
        }

        /// <summary>
        /// BackRate
        /// </summary>
        public static CTableColumn BackRate
        {
            get
            {
                return new CTableColumn("BackRate", "", "Decimal", 42);
            }
        }

        /// <summary>
        /// ExecOpCode
        /// </summary>
        public static CTableColumn ExecOpCode
        {
            get
            {
                return new CTableColumn("ExecOpCode", "", "VarChar", 43);
            }
        }

        /// <summary>
        /// ExecOpName
        /// </summary>
        public static CTableColumn ExecOpName
        {
            get
            {
                return new CTableColumn("ExecOpName", "", "VarChar", 44);
            }
        }

        /// <summary>
        /// JoinOpCode
        /// </summary>
        public static CTableColumn JoinOpCode
        {
            get
            {
                return new CTableColumn("JoinOpCode", "", "VarChar", 45);
            }
        }

        /// <summary>
        /// JoinOpName
        /// </summary>
        public static CTableColumn JoinOpName
        {
            get
            {
                return new CTableColumn("JoinOpName", "", "VarChar", 46);
            }
        }

        /// <summary>
        /// sumPartsNum
        /// </summary>
        public static CTableColumn sumPartsNum
        {
            get
            {
                // The lower-case spelling is kept as it stands because Query splices
                // ColumName.Name into the SQL text unchanged, so the name must match the view
                // column as written.
                return new CTableColumn("sumPartsNum", "", "Decimal", 47);
            }
        }

        /// <summary>
        /// LeftNum
        /// </summary>
        public static CTableColumn LeftNum
        {
            get
            {
                return new CTableColumn("LeftNum", "", "Decimal", 48);
            }
        }

        #endregion

        /// <summary>
        /// Private, so objects can only come from Instance. It assigns all four collections it uses
        /// and the view name before registering any column, so every new object starts with its own
        /// column lists.
        /// </summary>
        private CQueryPara_70133()
        {
            // This is the collection that every Add overload appends filter and output parameters
            // to.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The Query overloads repeat this view name as literal text, so renaming the view
            // means changing the literals in each overload as well as this field.
            _viewname = "vo_Contract_hzPartsEx";
            // Each line registers one column three ways. _arraylist keeps registration order,
            // _column_list maps the name to a display label, and _list maps the name to a
            // descriptor equal to the matching static property. Only the ID label is plain Latin
            // text; all other labels are Chinese. Hashtable.Add throws ArgumentException on a
            // repeated key, so a duplicated column line makes the constructor fail.
            _arraylist.Add("ID"); _column_list.Add("ID", "ID"); _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("ModuleID"); _column_list.Add("ModuleID", "模块ID"); _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 2));
            _arraylist.Add("SourceMainID"); _column_list.Add("SourceMainID", "主表ID"); _list.Add("SourceMainID", new CTableColumn("SourceMainID", "", "Int", 3));
            _arraylist.Add("PartsType"); _column_list.Add("PartsType", "类型"); _list.Add("PartsType", new CTableColumn("PartsType", "", "Int", 4));
            _arraylist.Add("SpecID"); _column_list.Add("SpecID", "产品规格ID"); _list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 5));
            _arraylist.Add("PartsSpecID"); _column_list.Add("PartsSpecID", "配件规格ID"); _list.Add("PartsSpecID", new CTableColumn("PartsSpecID", "", "Int", 6));
            _arraylist.Add("ProductRatio"); _column_list.Add("ProductRatio", "成品数量"); _list.Add("ProductRatio", new CTableColumn("ProductRatio", "", "Int", 7));
            _arraylist.Add("PartsRatio"); _column_list.Add("PartsRatio", "配件数量"); _list.Add("PartsRatio", new CTableColumn("PartsRatio", "", "Decimal", 8));
            _arraylist.Add("CostPrice"); _column_list.Add("CostPrice", "成本价"); _list.Add("CostPrice", new CTableColumn("CostPrice", "", "Decimal", 9));
            _arraylist.Add("PartsUnit"); _column_list.Add("PartsUnit", "单位"); _list.Add("PartsUnit", new CTableColumn("PartsUnit", "DictNumUnt", "VarChar", 10));
            _arraylist.Add("VersionNo"); _column_list.Add("VersionNo", "版本号"); _list.Add("VersionNo", new CTableColumn("VersionNo", "", "Int", 11));
            _arraylist.Add("LastVersionNo"); _column_list.Add("LastVersionNo", "上个版本号"); _list.Add("LastVersionNo", new CTableColumn("LastVersionNo", "", "Int", 12));
            _arraylist.Add("RecGUID"); _column_list.Add("RecGUID", "上一层GUID"); _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 13));
            _arraylist.Add("PartGUID"); _column_list.Add("PartGUID", "自身GUID"); _list.Add("PartGUID", new CTableColumn("PartGUID", "", "Char", 14));
            _arraylist.Add("EditTime"); _column_list.Add("EditTime", "修改版本时间"); _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 15));
            _arraylist.Add("SortID"); _column_list.Add("SortID", "排序"); _list.Add("SortID", new CTableColumn("SortID", "", "Int", 16));
            _arraylist.Add("Status"); _column_list.Add("Status", "状态"); _list.Add("Status", new CTableColumn("Status", "", "Char", 17));
            _arraylist.Add("GoodsCode"); _column_list.Add("GoodsCode", "产品编码"); _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 18));
            _arraylist.Add("GoodsCName"); _column_list.Add("GoodsCName", "中文名称"); _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 19));
            _arraylist.Add("GoodsEName"); _column_list.Add("GoodsEName", "英文名称"); _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 20));
            _arraylist.Add("CustGoodsCode"); _column_list.Add("CustGoodsCode", "客户货号"); _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 21));
            _arraylist.Add("BarCode"); _column_list.Add("BarCode", "条码"); _list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 22));
            _arraylist.Add("SpecNo"); _column_list.Add("SpecNo", "规格编码"); _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 23));
            _arraylist.Add("OuterCondition"); _column_list.Add("OuterCondition", "外部条件"); _list.Add("OuterCondition", new CTableColumn("OuterCondition", "", "VarChar", 24));
            _arraylist.Add("PackAlone"); _column_list.Add("PackAlone", "与产品分开装箱"); _list.Add("PackAlone", new CTableColumn("PackAlone", "", "Char", 25));
            _arraylist.Add("GoodsCDesc"); _column_list.Add("GoodsCDesc", "中文描述"); _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 26));
            _arraylist.Add("GoodsEDesc"); _column_list.Add("GoodsEDesc", "英文描述"); _list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 27));
            _arraylist.Add("GrossWeight"); _column_list.Add("GrossWeight", "毛重"); _list.Add("GrossWeight", new CTableColumn("GrossWeight", "", "Decimal", 28));
            _arraylist.Add("NetWeight"); _column_list.Add("NetWeight", "净重"); _list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal", 29));
            _arraylist.Add("OuterBulk"); _column_list.Add("OuterBulk", "体积"); _list.Add("OuterBulk", new CTableColumn("OuterBulk", "", "Decimal", 30));
            _arraylist.Add("OuterLength"); _column_list.Add("OuterLength", "长"); _list.Add("OuterLength", new CTableColumn("OuterLength", "", "Decimal", 31));
            _arraylist.Add("OuterWidth"); _column_list.Add("OuterWidth", "宽"); _list.Add("OuterWidth", new CTableColumn("OuterWidth", "", "Decimal", 32));
            _arraylist.Add("OuterHeight"); _column_list.Add("OuterHeight", "高"); _list.Add("OuterHeight", new CTableColumn("OuterHeight", "", "Decimal", 33));
            _arraylist.Add("OuterSize"); _column_list.Add("OuterSize", "外包装尺寸"); _list.Add("OuterSize", new CTableColumn("OuterSize", "", "VarChar", 34));
            _arraylist.Add("OuterPiece"); _column_list.Add("OuterPiece", "外包装数量"); _list.Add("OuterPiece", new CTableColumn("OuterPiece", "", "Decimal", 35));
            _arraylist.Add("OuterPackageUnit"); _column_list.Add("OuterPackageUnit", "外包装单位"); _list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 36));
            _arraylist.Add("PartsImageID"); _column_list.Add("PartsImageID", "图片ID"); _list.Add("PartsImageID", new CTableColumn("PartsImageID", "", "Int", 37));
            _arraylist.Add("HsCode"); _column_list.Add("HsCode", "海关编码"); _list.Add("HsCode", new CTableColumn("HsCode", "", "VarChar", 38));
            _arraylist.Add("HsName"); _column_list.Add("HsName", "报关品名"); _list.Add("HsName", new CTableColumn("HsName", "", "VarChar", 39));
            _arraylist.Add("HsUnit"); _column_list.Add("HsUnit", "报关单位"); _list.Add("HsUnit", new CTableColumn("HsUnit", "", "VarChar", 40));
            _arraylist.Add("AddRate"); _column_list.Add("AddRate", "增值税率"); _list.Add("AddRate", new CTableColumn("AddRate", "", "Decimal", 41));
            _arraylist.Add("BackRate"); _column_list.Add("BackRate", "退税率"); _list.Add("BackRate", new CTableColumn("BackRate", "", "Decimal", 42));
            _arraylist.Add("ExecOpCode"); _column_list.Add("ExecOpCode", "执行人"); _list.Add("ExecOpCode", new CTableColumn("ExecOpCode", "", "VarChar", 43));
            _arraylist.Add("ExecOpName"); _column_list.Add("ExecOpName", "执行人名称"); _list.Add("ExecOpName", new CTableColumn("ExecOpName", "", "VarChar", 44));
            _arraylist.Add("JoinOpCode"); _column_list.Add("JoinOpCode", "参与人"); _list.Add("JoinOpCode", new CTableColumn("JoinOpCode", "", "VarChar", 45));
            _arraylist.Add("JoinOpName"); _column_list.Add("JoinOpName", "参与人名称"); _list.Add("JoinOpName", new CTableColumn("JoinOpName", "", "VarChar", 46));
            _arraylist.Add("sumPartsNum"); _column_list.Add("sumPartsNum", "数量"); _list.Add("sumPartsNum", new CTableColumn("sumPartsNum", "", "Decimal", 47));
            // LeftNum is the last of the 48 registrations. Its position, 48, must stay equal to
            // the one in the LeftNum property.
            _arraylist.Add("LeftNum"); _column_list.Add("LeftNum", "剩余数量"); _list.Add("LeftNum", new CTableColumn("LeftNum", "", "Decimal", 48));
        }
        /// <summary>
        /// Returns a new object on every call, so the lists filled by the constructor are never
        /// shared between two callers. Whether the parameter collection is shared depends on
        /// CQueryParaCollection.Instance.
        /// </summary>
        public static CQueryPara_70133 Instance()
        {
            return new CQueryPara_70133();
        }
        /// <summary>
        /// Registers a filter condition by wrapping the column, its value and the operator into a
        /// CQueryWherePara. Query later writes it as "name operator value".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The cast from int to OperationMark is not range-checked in C#. Any integer is passed
            // on, including one that has no named member.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers an output column with an alias. Query writes it as "name as alias", so the
        /// alias must be valid SQL at that position.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Registers an output column without an explicit alias. The Query text still writes "name
        /// as " followed by whatever ShowColumName the wrapper holds.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates a connection from CEnvironment's current connection string and hands it to the
        /// overload below. The using block disposes the connection when that call returns, and the
        /// filled DataTable is returned to the caller.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // The select part and the where part are kept in separate builders and are joined only
            // when the final text is sent to Run.
            StringBuilder sql = new StringBuilder();
            StringBuilder sqlwhere = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            // When no output columns are registered, the else branch selects every column of the
            // view.
            if (v_showkeys.Length > 0)
            {
                sql.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_a_show = ParaDescription.GetShowPara(v_showkeys[i]);
                    // Each output column adds "name as alias," to the text, so the text always
                    // ends with a comma after the loop.
                    sql.Append(v_a_show.ColumName.Name + " as " + v_a_show.ShowColumName + ",");
                }
                // Drops that trailing comma. For example, ID with alias A and GoodsCode with alias
                // B give "select ID as A,GoodsCode as B" before the from text is added.
                sql.Remove(sql.Length - 1, 1);
                // with (nolock) is a SQL Server table hint that reads the view without taking
                // shared locks.
                sql.Append(" from vo_Contract_hzPartsEx with (nolock) ");
            }
            else
            {
                sql.Append("select * from vo_Contract_hzPartsEx with (nolock) ");
            }
            if (v_wherekeys.Length > 0)
            {
                // Conditions are joined with " and ". Each value is inserted as raw text, so a
                // string value must already carry its own quotes.
                sqlwhere.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_a_where = ParaDescription.GetWherePara(v_wherekeys[i]);
                    // The operator text comes from ConvertOperationMark. For example, ID with
                    // value 5 and SortID with value 1 give "ID op 5 and SortID op 1 and ".
                    sqlwhere.Append(v_a_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_a_where.Operation) + " " + v_a_where.ColumValue + " and ");
                }
                // Removing the last 4 characters strips "and " and leaves a single trailing space.
                // In the example, the text becomes " where ID op 5 and SortID op 1 ".
                sqlwhere.Remove(sqlwhere.Length - 4, 4);
            }

            // OtherWhere must not be null, because Trim is called on it. Blank text is skipped.
            // Otherwise the text is joined with "and" when conditions exist, or opens the clause
            // with "where" when none do.
            if (OtherWhere.Trim() != "")
            {
                if (sqlwhere.Length > 0)
                {
                    sqlwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    sqlwhere.Append(" where " + OtherWhere);
                }
            }

            // v_sort is appended unchanged after one space. It must therefore be empty or complete
            // SQL that is valid after a where clause, for example "order by SortID".
            DataTable V_DataTable = CSqlServerDataQueryAcess.Instance().Run(sql.ToString() + sqlwhere.ToString() + " " + v_sort, v_connection);
            return V_DataTable;
        }

        /// <summary>
        /// Same connection handling as the unpaged overload, but the paged overload below does the
        /// work.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out value is set before the connection is created, which is still before the
            // inner call overwrites it.
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Must be set here because the value is passed by ref to Run, and C# requires a ref
            // argument to be definitely assigned.
            o_allrecord_cnt = 0;
            // Appends the direction to v_sort. For example, "SortID" with desc becomes "SortID
            // desc". With none, v_sort is left unchanged, so the caller may include a direction in
            // it.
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
            // Unlike the unpaged overload, these builders hold only the bare column list and the
            // bare condition text. Neither "select", "from" nor "where" is written here, because
            // Run receives the view name, columns, condition, sort and paging values as separate
            // arguments.
            StringBuilder sql = new StringBuilder();
            StringBuilder sqlwhere = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_a_show = ParaDescription.GetShowPara(v_showkeys[i]);
                    // Same "name as alias," pattern as the unpaged overload, without the leading
                    // select keyword.
                    sql.Append(v_a_show.ColumName.Name + " as " + v_a_show.ShowColumName + ",");
                }
                sql.Remove(sql.Length - 1, 1);
            }
            else
            {
                // With no output columns, only "*" is sent as the column list.
                sql.Append("*");
            }
            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_a_where = ParaDescription.GetWherePara(v_wherekeys[i]);
                    sqlwhere.Append(v_a_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_a_where.Operation) + " " + v_a_where.ColumValue + " and ");
                }
                // Strips the final "and " the same way as the unpaged overload, leaving a trailing
                // space.
                sqlwhere.Remove(sqlwhere.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (sqlwhere.Length > 0)
                {
                    sqlwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // No "where" keyword is added here, matching the bare condition text built
                    // above.
                    sqlwhere.Append(OtherWhere);
                }
            }
            // o_allrecord_cnt is passed by ref so Run can write into it. Whatever it holds after
            // the call is what the caller receives through the out parameter.
            DataTable V_DataTable = CSqlServerDataQueryAcess.Instance().Run("vo_Contract_hzPartsEx", sqlwhere.ToString(), sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return V_DataTable;
        }
    }
}

/*
 * Describes the columns of the vs_SizeGroup_Main_Packing view and turns display columns and
 * conditions chosen by the caller into SQL against that view. Static properties hand out column
 * descriptors that callers pass to the Add overloads. Each Add records either a where condition or
 * a show column in _propertycollection. The Query overloads read those records back through
 * ParaDescription, build a select list and a where clause from them plus OtherWhere, and run the
 * text through CSqlServerDataQueryAcess. The unpaged and paged overloads without a connection open
 * one from CEnvironment and delegate to the overloads that take a connection, and those do the
 * building.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
    /// <summary>
    /// Query parameter set bound to one view; each instance is built by Instance() and carries its
    /// own column tables and recorded conditions.
    /// </summary>
    public class CQueryPara_270106 : CQueryParaBase
    {
        /// <summary>
        /// Each column property builds a new CTableColumn on every get. It uses the same name, type
        /// text and number as the matching entry the constructor stores in _list, so a caller can
        /// pass it straight to Add without sharing an instance.
        /// </summary>
        public static CTableColumn RecGUID
        {
            get { return new CTableColumn("RecGUID", "", "Char", 1); }
        }
        public static CTableColumn SchemeNo
        {
            get { return new CTableColumn("SchemeNo", "", "VarChar", 2); }
        }
        public static CTableColumn SchemeName
        {
            get { return new CTableColumn("SchemeName", "", "VarChar", 3); }
        }

        public static CTableColumn SchemeType
        {
            get { return new CTableColumn("SchemeType", "", "Int", 4); }
        }
        public static CTableColumn SourceBillID
        {
            get { return new CTableColumn("SourceBillID", "", "Int", 5); }
        }
        public static CTableColumn SourceProductRecGUID
        {
            get { return new CTableColumn("SourceProductRecGUID", "", "Char", 6); }
        }
        public static CTableColumn SourceRecGUID
        {
            get { return new CTableColumn("SourceRecGUID", "", "Char", 7); }
        }
        public static CTableColumn UnitNum
        {
            get { return new CTableColumn("UnitNum", "", "Decimal", 8); }
        }
        public static CTableColumn BoxNum
        {
            get { return new CTableColumn("BoxNum", "", "Decimal", 9); }
        }
        public static CTableColumn SubTotalNum
        {
            get { return new CTableColumn("SubTotalNum", "", "Decimal", 10); }
        }
        public static CTableColumn StockBoxNum
        {
            get { return new CTableColumn("StockBoxNum", "", "Decimal", 11); }
        }
        public static CTableColumn ShipBoxNum
        {
            get { return new CTableColumn("ShipBoxNum", "", "Decimal", 12); }
        }
        public static CTableColumn StockTotalNum
        {
            get { return new CTableColumn("StockTotalNum", "", "Decimal", 13); }
        }
        public static CTableColumn ShipTotalNum
        {
            get { return new CTableColumn("ShipTotalNum", "", "Decimal", 14); }
        }
        public static CTableColumn GrossWeight
        {
            get { return new CTableColumn("GrossWeight", "", "Decimal", 15); }
        }
        public static CTableColumn TotalGrossWeight
        {
            get { return new CTableColumn("TotalGrossWeight", "", "Decimal", 16); }
        }
        public static CTableColumn NetWeight
        {
            get { return new CTableColumn("NetWeight", "", "Decimal", 17); }
        }
        public static CTableColumn TotalNetWeight
        {
            get { return new CTableColumn("TotalNetWeight", "", "Decimal", 18); }
        }
        public static CTableColumn BoxBulk
        {
            get { return new CTableColumn("BoxBulk", "", "Decimal", 19); }
        }
        public static CTableColumn TotalBulk
        {
            get { return new CTableColumn("TotalBulk", "", "Decimal", 20); }
        }
        public static CTableColumn ID
        {
            get { return new CTableColumn("ID", "", "Int", 21); }
        }
        public static CTableColumn SchemeGUID
        {
            get { return new CTableColumn("SchemeGUID", "", "Char", 22); }
        }
        public static CTableColumn ModuleID
        {
            get { return new CTableColumn("ModuleID", "", "Int", 23); }
        }
        public static CTableColumn BillID
        {
            get { return new CTableColumn("BillID", "", "Int", 24); }
        }
        public static CTableColumn ProductRecGUID
        {
            get { return new CTableColumn("ProductRecGUID", "", "Char", 25); }
        }
        public static CTableColumn ProductID
        {
            get { return new CTableColumn("ProductID", "", "Int", 26); }
        }
        public static CTableColumn SpecID
        {
            get { return new CTableColumn("SpecID", "", "Int", 27); }
        }
        public static CTableColumn Color
        {
            get { return new CTableColumn("Color", "", "VarChar", 28); }
        }
        public static CTableColumn SizeCodeName
        {
            get { return new CTableColumn("SizeCodeName", "", "VarChar", 29); }
        }
        public static CTableColumn SourceModuleID
        {
            get { return new CTableColumn("SourceModuleID", "", "Int", 30); }
        }
        public static CTableColumn SourceSizeCodeID
        {
            get { return new CTableColumn("SourceSizeCodeID", "", "Int", 31); }
        }
        /// <summary>
        /// Field01 to Field20 are twenty Decimal columns numbered 32 to 51 in sequence. Like every
        /// column here, the name must match the view's column name exactly, because Query copies
        /// Name into the SQL text.
        /// </summary>
        public static CTableColumn Field01
        {
            get { return new CTableColumn("Field01", "", "Decimal", 32); }
        }
        public static CTableColumn Field02
        {
            get { return new CTableColumn("Field02", "", "Decimal", 33); }
        }
        public static CTableColumn Field03
        {
            get { return new CTableColumn("Field03", "", "Decimal", 34); }
        }
        public static CTableColumn Field04
        {
            get { return new CTableColumn("Field04", "", "Decimal", 35); }
        }
        public static CTableColumn Field05
        {
            get { return new CTableColumn("Field05", "", "Decimal", 36); }
        }
        public static CTableColumn Field06
        {
            get { return new CTableColumn("Field06", "", "Decimal", 37); }
        }
        public static CTableColumn Field07
        {
            get { return new CTableColumn("Field07", "", "Decimal", 38); }
        }
        public static CTableColumn Field08
        {
            get { return new CTableColumn("Field08", "", "Decimal", 39); }
        }
        public static CTableColumn Field09
        {
            get { return new CTableColumn("Field09", "", "Decimal", 40); }
        }
        public static CTableColumn Field10
        {
            get { return new CTableColumn("Field10", "", "Decimal", 41); }
        }
        public static CTableColumn Field11
        {
            get { return new CTableColumn("Field11", "", "Decimal", 42); }
        }
        public static CTableColumn Field12
        {
            get { return new CTableColumn("Field12", "", "Decimal", 43); }
        }
        public static CTableColumn Field13
        {
            get { return new CTableColumn("Field13", "", "Decimal", 44); }
        }
        public static CTableColumn Field14
        {
            get { return new CTableColumn("Field14", "", "Decimal", 45); }
        }
        public static CTableColumn Field15
        {
            get { return new CTableColumn("Field15", "", "Decimal", 46); }
        }
        public static CTableColumn Field16
        {
            get { return new CTableColumn("Field16", "", "Decimal", 47); }
        }
        public static CTableColumn Field17
        {
            get { return new CTableColumn("Field17", "", "Decimal", 48); }
        }
        public static CTableColumn Field18
        {
            get { return new CTableColumn("Field18", "", "Decimal", 49); }
        }
        public static CTableColumn Field19
        {
            get { return new CTableColumn("Field19", "", "Decimal", 50); }
        }
        public static CTableColumn Field20
        {
            get { return new CTableColumn("Field20", "", "Decimal", 51); }
        }
        public static CTableColumn TotalNum
        {
            get { return new CTableColumn("TotalNum", "", "Decimal", 52); }
        }
        public static CTableColumn Status
        {
            get { return new CTableColumn("Status", "", "Char", 53); }
        }
        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID", "", "Int", 54); }
        }
        public static CTableColumn ContractNo
        {
            get { return new CTableColumn("ContractNo", "", "VarChar", 56); }
        }
        public static CTableColumn CodeMainID
        {
            get { return new CTableColumn("CodeMainID", "", "Int", 57); }
        }
        public static CTableColumn CustContractNo
        {
            get { return new CTableColumn("CustContractNo", "", "VarChar", 57); }
        }
        public static CTableColumn ContractID
        {
            get { return new CTableColumn("ContractID", "", "Int", 58); }
        }
        public static CTableColumn CarryInvoiceNo
        {
            get { return new CTableColumn("CarryInvoiceNo", "", "VarChar", 59); }
        }






        /// <summary>
        /// Private, so instances come only from Instance(). It fills three parallel tables for each
        /// column of the view, in the same order as the static properties above.
        /// </summary>
        private CQueryPara_270106()
        {
            // Conditions and show columns added later through Add go into this collection, which
            // the Query methods read back through ParaDescription.
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn, and _column_list maps the name to a
            // display caption. _arraylist keeps the names in insertion order, which a Hashtable
            // does not keep.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The view name is also written out literally in both Query builders and in the paged
            // Run call, so renaming the view means changing those strings too.
            _viewname = "vs_SizeGroup_Main_Packing";
            // Each column is registered under its own name as the key in all three tables.
            // Hashtable.Add throws ArgumentException on a repeated key, so adding a column name
            // twice makes construction fail.
            _arraylist.Add("RecGUID");
            // RecGUID and ID use their own name as caption; the other columns use a separate
            // descriptive caption string.
            _column_list.Add("RecGUID", "RecGUID");
            _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 1));

            _arraylist.Add("SchemeNo");
            _column_list.Add("SchemeNo", "方案编号");
            _list.Add("SchemeNo", new CTableColumn("SchemeNo", "", "VarChar", 2));

            _arraylist.Add("SchemeName");
            _column_list.Add("SchemeName", "方案名称");
            _list.Add("SchemeName", new CTableColumn("SchemeName", "", "VarChar", 3));

            _arraylist.Add("SchemeType");
            _column_list.Add("SchemeType", "方案类型");
            _list.Add("SchemeType", new CTableColumn("SchemeType", "", "Int", 4));

            _arraylist.Add("SourceBillID");
            _column_list.Add("SourceBillID", "来源主表ID");
            _list.Add("SourceBillID", new CTableColumn("SourceBillID", "", "Int", 5));

            _arraylist.Add("SourceProductRecGUID");
            _column_list.Add("SourceProductRecGUID", "来源产品GUID");
            _list.Add("SourceProductRecGUID", new CTableColumn("SourceProductRecGUID", "", "Char", 6));

            _arraylist.Add("SourceRecGUID");
            _column_list.Add("SourceRecGUID", "来源配码方案GUID");
            _list.Add("SourceRecGUID", new CTableColumn("SourceRecGUID", "", "Char", 7));

            _arraylist.Add("UnitNum");
            _column_list.Add("UnitNum", "每箱数量");
            _list.Add("UnitNum", new CTableColumn("UnitNum", "", "Decimal", 8));

            _arraylist.Add("BoxNum");
            _column_list.Add("BoxNum", "箱数");
            _list.Add("BoxNum", new CTableColumn("BoxNum", "", "Decimal", 9));

            _arraylist.Add("SubTotalNum");
            _column_list.Add("SubTotalNum", "总数");
            _list.Add("SubTotalNum", new CTableColumn("SubTotalNum", "", "Decimal", 10));

            _arraylist.Add("StockBoxNum");
            _column_list.Add("StockBoxNum", "已采购箱数");
            _list.Add("StockBoxNum", new CTableColumn("StockBoxNum", "", "Decimal", 11));

            _arraylist.Add("ShipBoxNum");
            _column_list.Add("ShipBoxNum", "已出运箱数");
            _list.Add("ShipBoxNum", new CTableColumn("ShipBoxNum", "", "Decimal", 12));

            _arraylist.Add("StockTotalNum");
            _column_list.Add("StockTotalNum", "已采购数量");
            _list.Add("StockTotalNum", new CTableColumn("StockTotalNum", "", "Decimal", 13));

            _arraylist.Add("ShipTotalNum");
            _column_list.Add("ShipTotalNum", "已出运数量");
            _list.Add("ShipTotalNum", new CTableColumn("ShipTotalNum", "", "Decimal", 14));

            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight", "毛重");
            _list.Add("GrossWeight", new CTableColumn("GrossWeight", "", "Decimal", 15));

            _arraylist.Add("TotalGrossWeight");
            _column_list.Add("TotalGrossWeight", "毛重小计");
            _list.Add("TotalGrossWeight", new CTableColumn("TotalGrossWeight", "", "Decimal", 16));

            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight", "净重");
            _list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal", 17));

            _arraylist.Add("TotalNetWeight");
            _column_list.Add("TotalNetWeight", "净重小计");
            _list.Add("TotalNetWeight", new CTableColumn("TotalNetWeight", "", "Decimal", 18));

            _arraylist.Add("BoxBulk");
            _column_list.Add("BoxBulk", "体积");
            _list.Add("BoxBulk", new CTableColumn("BoxBulk", "", "Decimal", 19));

            _arraylist.Add("TotalBulk");
            _column_list.Add("TotalBulk", "体积小计");
            _list.Add("TotalBulk", new CTableColumn("TotalBulk", "", "Decimal", 20));

            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 21));

            _arraylist.Add("SchemeGUID");
            _column_list.Add("SchemeGUID", "方案GUID");
            _list.Add("SchemeGUID", new CTableColumn("SchemeGUID", "", "Char", 22));

            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块ID");
            _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 23));

            _arraylist.Add("BillID");
            _column_list.Add("BillID", "主表ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 24));

            _arraylist.Add("ProductRecGUID");
            _column_list.Add("ProductRecGUID", "产品明细RecGUID");
            _list.Add("ProductRecGUID", new CTableColumn("ProductRecGUID", "", "Char", 25));

            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 26));

            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 27));

            _arraylist.Add("Color");
            _column_list.Add("Color", "颜色");
            _list.Add("Color", new CTableColumn("Color", "", "VarChar", 28));

            _arraylist.Add("SizeCodeName");
            _column_list.Add("SizeCodeName", "产品");
            _list.Add("SizeCodeName", new CTableColumn("SizeCodeName", "", "VarChar", 29));

            _arraylist.Add("SourceModuleID");
            _column_list.Add("SourceModuleID", "来源模块ID");
            _list.Add("SourceModuleID", new CTableColumn("SourceModuleID", "", "Int", 30));

            _arraylist.Add("SourceSizeCodeID");
            _column_list.Add("SourceSizeCodeID", "来源明细ID");
            _list.Add("SourceSizeCodeID", new CTableColumn("SourceSizeCodeID", "", "Int", 31));

            _arraylist.Add("Field01");
            _column_list.Add("Field01", "值1");
            _list.Add("Field01", new CTableColumn("Field01", "", "Decimal", 32));

            _arraylist.Add("Field02");
            _column_list.Add("Field02", "值2");
            _list.Add("Field02", new CTableColumn("Field02", "", "Decimal", 33));

            _arraylist.Add("Field03");
            _column_list.Add("Field03", "值3");
            _list.Add("Field03", new CTableColumn("Field03", "", "Decimal", 34));

            _arraylist.Add("Field04");
            _column_list.Add("Field04", "值4");
            _list.Add("Field04", new CTableColumn("Field04", "", "Decimal", 35));

            _arraylist.Add("Field05");
            _column_list.Add("Field05", "值5");
            _list.Add("Field05", new CTableColumn("Field05", "", "Decimal", 36));

            _arraylist.Add("Field06");
            _column_list.Add("Field06", "值6");
            _list.Add("Field06", new CTableColumn("Field06", "", "Decimal", 37));

            _arraylist.Add("Field07");
            _column_list.Add("Field07", "值7");
            _list.Add("Field07", new CTableColumn("Field07", "", "Decimal", 38));

            _arraylist.Add("Field08");
            _column_list.Add("Field08", "值8");
            _list.Add("Field08", new CTableColumn("Field08", "", "Decimal", 39));

            _arraylist.Add("Field09");
            _column_list.Add("Field09", "值9");
            _list.Add("Field09", new CTableColumn("Field09", "", "Decimal", 40));

            _arraylist.Add("Field10");
            _column_list.Add("Field10", "值10");
            _list.Add("Field10", new CTableColumn("Field10", "", "Decimal", 41));

            _arraylist.Add("Field11");
            _column_list.Add("Field11", "值11");
            _list.Add("Field11", new CTableColumn("Field11", "", "Decimal", 42));

            _arraylist.Add("Field12");
            _column_list.Add("Field12", "值12");
            _list.Add("Field12", new CTableColumn("Field12", "", "Decimal", 43));

            _arraylist.Add("Field13");
            _column_list.Add("Field13", "值13");
            _list.Add("Field13", new CTableColumn("Field13", "", "Decimal", 44));

            _arraylist.Add("Field14");
            _column_list.Add("Field14", "值14");
            _list.Add("Field14", new CTableColumn("Field14", "", "Decimal", 45));

            _arraylist.Add("Field15");
            _column_list.Add("Field15", "值15");
            _list.Add("Field15", new CTableColumn("Field15", "", "Decimal", 46));

            _arraylist.Add("Field16");
            _column_list.Add("Field16", "值16");
            _list.Add("Field16", new CTableColumn("Field16", "", "Decimal", 47));

            _arraylist.Add("Field17");
            _column_list.Add("Field17", "值17");
            _list.Add("Field17", new CTableColumn("Field17", "", "Decimal", 48));

            _arraylist.Add("Field18");
            _column_list.Add("Field18", "值18");
            _list.Add("Field18", new CTableColumn("Field18", "", "Decimal", 49));

            _arraylist.Add("Field19");
            _column_list.Add("Field19", "值19");
            _list.Add("Field19", new CTableColumn("Field19", "", "Decimal", 50));

            _arraylist.Add("Field20");
            _column_list.Add("Field20", "值20");
            _list.Add("Field20", new CTableColumn("Field20", "", "Decimal", 51));

            _arraylist.Add("TotalNum");
            _column_list.Add("TotalNum", "合计数");
            _list.Add("TotalNum", new CTableColumn("TotalNum", "", "Decimal", 52));

            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 53));

            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序号");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 54));

            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "外销合同号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 56));

            _arraylist.Add("CodeMainID");
            _column_list.Add("CodeMainID", "配码主表ID");
            _list.Add("CodeMainID", new CTableColumn("CodeMainID", "", "Int", 57));

            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo", "客户合同号");
            _list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar", 57));

            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "外销合同ID");
            _list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 58));

            _arraylist.Add("CarryInvoiceNo");
            _column_list.Add("CarryInvoiceNo", "出运发票号");
            _list.Add("CarryInvoiceNo", new CTableColumn("CarryInvoiceNo", "", "VarChar", 59));

        }

        /// <summary>
        /// Returns a fresh instance on each call, so conditions added to one instance stay with
        /// that instance's collection.
        /// </summary>
        public static CQueryPara_270106 Instance()
        {
            return new CQueryPara_270106();
        }

        /// <summary>
        /// Records a where condition made of the column, the value text and the comparison
        /// operator; Query later writes it out as "Name op value".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, but the operator arrives as an int and is cast. C#
        /// does not check that the int names a defined OperationMark member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records a show column with an alias. Query writes it as "Name as alias", so the alias
        /// must be usable as a SQL column alias as written.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records a show column without an explicit alias; the alias Query later writes comes from
        /// whatever CQueryShowPara.Instance stores as ShowColumName.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }



        /// <summary>
        /// 根据条件语句检索数据
        /// </summary>
        /// <param name="v_sort">排序条件</param>
        public override DataTable Query(string v_sort)
        {
            // The connection exists only for this call; the using block disposes it after the
            // delegated Query returns its DataTable.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }


        /// <summary>
        /// 根据条件语句检索数据
        /// </summary>
        /// <param name="v_sort">排序条件</param>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            // Builds the full statement as text: the select part, then the where part, then
            // v_sort, joined in that order at the Run call.
            StringBuilder v_selectsql = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();
            // ShowKeys and WhereKeys are read once here, so conditions added after this point are
            // not seen by this call.
            string[] v_key = ParaDescription.ShowKeys;
            string[] v_wherekey = ParaDescription.WhereKeys;
            int v_icount;
            CQueryShowPara v_showpara;

            // With at least one show column, only those columns come back, each under its alias.
            // With none, the else branch returns every view column through select *.
            if (v_key.Length > 0)
            {
                v_selectsql.Append("select ");
                for (v_icount = 0; v_icount < v_key.Length; v_icount++)
                {
                    v_showpara = ParaDescription.GetShowPara(v_key[v_icount]);
                    // Each entry adds "Name as alias,". With show columns SchemeNo aliased No and
                    // BoxNum aliased Boxes, the builder holds "select SchemeNo as No,BoxNum as
                    // Boxes,".
                    v_selectsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the comma left by the last entry, giving "select SchemeNo as No,BoxNum as
                // Boxes" in the example.
                v_selectsql.Remove(v_selectsql.Length - 1, 1);
                // The view is read with the nolock table hint, so rows can reflect uncommitted
                // changes from other transactions.
                v_selectsql.Append(" from vs_SizeGroup_Main_Packing with (nolock) ");
            }
            else
            {
                v_selectsql.Append("select * from vs_SizeGroup_Main_Packing with (nolock) ");
            }

            int v_iicount;
            CQueryWherePara v_wherepara;
            // The where clause is built only when at least one condition was recorded; otherwise
            // v_wheresql stays empty unless OtherWhere fills it below.
            if (v_wherekey.Length > 0)
            {
                v_wheresql.Append(" where ");
                for (v_iicount = 0; v_iicount < v_wherekey.Length; v_iicount++)
                {
                    v_wherepara = ParaDescription.GetWherePara(v_wherekey[v_iicount]);
                    // ColumValue is inserted exactly as written, so any quotes a text value needs
                    // must already be in the value. Each condition ends with " and " to chain the
                    // next one.
                    v_wheresql.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removing four characters strips the final "and " but keeps the space before it.
                // Conditions SchemeType = 1 and BoxNum > 0 give " where SchemeType = 1 and BoxNum
                // > 0 ".
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
            // OtherWhere is free SQL text. It is joined to the generated conditions with and; when
            // there are no generated conditions, it starts the where clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (v_wheresql.Length > 0)
                {
                    // Following the example, this yields " where SchemeType = 1 and BoxNum > 0
                    // and " followed by the OtherWhere text, with two spaces left by the trim.
                    v_wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // Without recorded conditions, OtherWhere alone forms the clause, so it must
                    // be a complete condition expression.
                    v_wheresql.Append(" where " + OtherWhere);
                }
            }

            // v_sort is appended as text after one space, so whatever clause it holds, such as an
            // order by, must be complete on its own. An empty string leaves the statement without
            // a sort clause.
            DataTable v_ds = CSqlServerDataQueryAcess.Instance().Run(v_selectsql.ToString() + v_wheresql.ToString() + " " + v_sort, v_connection);
            return v_ds;
        }

        /// <summary>
        /// 直接用sql,且有总条数返回及分页
        /// </summary>
        /// <param name="v_pagesize">每页行数</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="o_allrecord_cnt">总条数</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method returns; the delegated overload
            // assigns it again.
            o_allrecord_cnt = 0;

            // As in the unpaged overload, the connection is disposed once the delegated call has
            // returned its table.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }

        /// <summary>
        /// 直接用sql,且有总条数返回及分页
        /// </summary>
        /// <param name="v_pagesize">每页行数</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="o_allrecord_cnt">总条数</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The variable must be definitely assigned before it is passed by ref to Run below,
            // and Run can then overwrite it.
            o_allrecord_cnt = 0;
            // Here v_sort is only the sort expression, without order by, and the direction is
            // appended as a keyword. For example, "SortID" with desc becomes "SortID desc", any
            // other direction except none adds " asc", and none leaves v_sort unchanged.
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

            StringBuilder v_selectsql = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();
            string[] v_key = ParaDescription.ShowKeys;
            string[] v_wherekey = ParaDescription.WhereKeys;
            int v_icount;
            CQueryShowPara v_showpara;

            // Unlike the unpaged builder, this list has no select keyword and no from clause,
            // because Run receives the view name separately.
            if (v_key.Length > 0)
            {
                for (v_icount = 0; v_icount < v_key.Length; v_icount++)
                {
                    v_showpara = ParaDescription.GetShowPara(v_key[v_icount]);
                    v_selectsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Strips the comma after the last alias, as in the unpaged builder.
                v_selectsql.Remove(v_selectsql.Length - 1, 1);
            }
            else
            {
                // With no show columns, the column list is just "*".
                v_selectsql.Append("*");
            }

            int v_iicount;
            CQueryWherePara v_wherepara;
            // The condition text here omits the where keyword and is handed to Run as a bare
            // condition string, so an empty builder means no condition was given.
            if (v_wherekey.Length > 0)
            {
                for (v_iicount = 0; v_iicount < v_wherekey.Length; v_iicount++)
                {
                    v_wherepara = ParaDescription.GetWherePara(v_wherekey[v_iicount]);
                    v_wheresql.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Same trimming as the unpaged builder: the last "and " is cut and a trailing
                // space remains, for example "SchemeType = 1 and BoxNum > 0 ".
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
            // OtherWhere is joined the same way as in the unpaged builder, but never with a where
            // keyword.
            if (OtherWhere.Trim() != "")
            {
                if (v_wheresql.Length > 0)
                {
                    v_wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no generated conditions, OtherWhere alone becomes the condition text
                    // passed to Run.
                    v_wheresql.Append(OtherWhere);
                }
            }


            // Run receives the view name, condition, column list, sort, page size and page index
            // as separate pieces. It also gets o_allrecord_cnt by ref, which is how a total count
            // can come back alongside the page of rows.
            DataTable v_ds = CSqlServerDataQueryAcess.Instance().Run("vs_SizeGroup_Main_Packing", v_wheresql.ToString(), v_selectsql.ToString(), v_sort,v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);
            return v_ds;

        }

    }
}

/*
 * Describes which columns the view vo_Task_CarryWithContract exposes, collects the display columns
 * and filter conditions a caller picks, and turns them into SQL SELECT text that it runs against
 * that view. The private constructor registers every column name, in a fixed order, with its
 * caption and a CTableColumn descriptor. The Add overloads push show or where entries into the
 * parameter collection. The Query overloads read those entries back through ParaDescription, build
 * the column list and where text, and pass the result to CSqlServerDataQueryAcess. Callers get an
 * instance from Instance, call Add as often as needed, then call one Query overload.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Collections.Generic;

/**
'业务件查询信息 vo_Task_CarryWithContract
'数据层
*/

namespace PelteVio.Task
{
	/// <summary>
	/// Query parameter class for the view vo_Task_CarryWithContract; the rest of the query
	/// machinery comes from CQueryParaBase.
	/// </summary>
	public class CQueryPara_80042 : CQueryParaBase
	{
		/// <summary>
		/// Each static property builds a new CTableColumn on every read, so two reads of the same
		/// property are equal in content but are different objects; the arguments are the column
		/// name, an optional dictionary name such as "DictTaskType", the SQL type name and an
		/// ordinal.
		/// </summary>
		public static CTableColumn ID { get { return new CTableColumn("ID", "","Int", 1);}}
		public static CTableColumn TaskNo { get { return new CTableColumn("TaskNo", "","VarChar", 2);}}
		public static CTableColumn TaskType { get { return new CTableColumn("TaskType", "DictTaskType","Char", 3);}}
		public static CTableColumn BillType { get { return new CTableColumn("BillType", "","Char", 4);}}
		public static CTableColumn BillID { get { return new CTableColumn("BillID", "","Int", 5);}}
		public static CTableColumn ProductType { get { return new CTableColumn("ProductType", "DictGoodType","Int", 6);}}
		public static CTableColumn OrderDate { get { return new CTableColumn("OrderDate", "","DateTime", 7);}}
		public static CTableColumn RequestFinishDate { get { return new CTableColumn("RequestFinishDate", "","DateTime", 8);}}
		public static CTableColumn OpCode { get { return new CTableColumn("OpCode", "","VarChar", 9);}}
		public static CTableColumn OpCodeName { get { return new CTableColumn("OpCodeName", "","VarChar", 10);}}
		public static CTableColumn ExecCompanyID { get { return new CTableColumn("ExecCompanyID", "DictCompany","Int", 11);}}
		public static CTableColumn Status { get { return new CTableColumn("Status", "","Char", 12);}}
		public static CTableColumn Memo { get { return new CTableColumn("Memo", "","VarChar", 13);}}
		public static CTableColumn CreateTime { get { return new CTableColumn("CreateTime", "","DateTime", 14);}}
		public static CTableColumn EditTime { get { return new CTableColumn("EditTime", "","DateTime", 15);}}
		public static CTableColumn TaskID { get { return new CTableColumn("TaskID", "","Int", 16);}}
		public static CTableColumn BoxID { get { return new CTableColumn("BoxID", "","Int", 17);}}
		public static CTableColumn DefaultScheme { get { return new CTableColumn("DefaultScheme", "","VarChar", 18);}}
		public static CTableColumn LineColor { get { return new CTableColumn("LineColor", "","Int", 19);}}
		public static CTableColumn ApproveFlowID { get { return new CTableColumn("ApproveFlowID", "","Int", 20);}}
		public static CTableColumn ApproveLevel { get { return new CTableColumn("ApproveLevel", "","Int", 21);}}
		public static CTableColumn ApproveStatus { get { return new CTableColumn("ApproveStatus", "DictApproveStatus","Char", 22);}}
		public static CTableColumn ExecStatus { get { return new CTableColumn("ExecStatus", "","Char", 23);}}
		public static CTableColumn ExecTime { get { return new CTableColumn("ExecTime", "","DateTime", 24);}}
		public static CTableColumn TaskExecOpCode { get { return new CTableColumn("TaskExecOpCode", "","VarChar", 25);}}
		public static CTableColumn ContractNo { get { return new CTableColumn("ContractNo", "","VarChar", 26);}}
		public static CTableColumn CustContractNo { get { return new CTableColumn("CustContractNo", "","VarChar", 27);}}
		public static CTableColumn CustName { get { return new CTableColumn("CustName", "","VarChar", 28);}}
		public static CTableColumn OrganizeID { get { return new CTableColumn("OrganizeID", "","Int", 29);}}
		public static CTableColumn StartPlace { get { return new CTableColumn("StartPlace", "","VarChar", 36);}}
		public static CTableColumn EndPlace { get { return new CTableColumn("EndPlace", "","VarChar", 37);}}
		public static CTableColumn TransferPlace { get { return new CTableColumn("TransferPlace", "","VarChar", 38);}}
		public static CTableColumn EndCountry { get { return new CTableColumn("EndCountry", "","VarChar", 39);}}
		public static CTableColumn TradeMode { get { return new CTableColumn("TradeMode", "","VarChar", 40);}}
		public static CTableColumn TrafficMode { get { return new CTableColumn("TrafficMode", "","VarChar", 41);}}
		public static CTableColumn ReadyDate { get { return new CTableColumn("ReadyDate", "","DateTime", 42);}}
		public static CTableColumn ShippingDate { get { return new CTableColumn("ShippingDate", "","VarChar", 43);}}
		public static CTableColumn OverFlowLoad { get { return new CTableColumn("OverFlowLoad", "","Decimal", 44);}}
		public static CTableColumn BatchMode { get { return new CTableColumn("BatchMode", "","VarChar", 45);}}
		public static CTableColumn TransferMode { get { return new CTableColumn("TransferMode", "","VarChar", 46);}}
		public static CTableColumn CustID { get { return new CTableColumn("CustID", "","Int", 46);}}
		public static CTableColumn BoxModelID { get { return new CTableColumn("BoxModelID", "","Int", 47);}}
		public static CTableColumn PriceTermID { get { return new CTableColumn("PriceTermID", "","Int", 48);}}
		public static CTableColumn PayModel { get { return new CTableColumn("PayModel", "","VarChar", 49);}}
		public static CTableColumn MoneyKindID { get { return new CTableColumn("MoneyKindID", "","Int", 50);}}
		public static CTableColumn ExchangeRate { get { return new CTableColumn("ExchangeRate", "","Decimal", 51);}}

		/// <summary>
		/// Private, so Instance is the only way to create an object from outside the class.
		/// </summary>
		private CQueryPara_80042()
		{
			// The parameter collection that every Add overload below writes into and that the
			// Query overloads read back through ParaDescription.
			this._propertycollection = CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn descriptor.
            this._list = new Hashtable();

            // _column_list maps a column name to its Chinese display caption, and _arraylist keeps
            // the names in the order they are registered, which hashtables do not preserve.
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
			// The same view name is also written literally into the SQL built by the Query
			// overloads, so a rename has to change every copy.
			this._viewname = "vo_Task_CarryWithContract";
			
			// Each column is registered in all three collections under the same key; Hashtable.Add
			// throws ArgumentException on a duplicate key, so a column name can be registered only
			// once.
			this._arraylist.Add("ID");
			this._column_list.Add("ID","ID");
			this._list.Add("ID",new CTableColumn("ID", "","Int", 1));

			this._arraylist.Add("TaskNo");
			this._column_list.Add("TaskNo","任务单号");
			this._list.Add("TaskNo",new CTableColumn("TaskNo", "","VarChar", 2));

			this._arraylist.Add("TaskType");
			this._column_list.Add("TaskType","任务类型");
			this._list.Add("TaskType",new CTableColumn("TaskType", "DictTaskType","Char", 3));

			this._arraylist.Add("BillType");
			this._column_list.Add("BillType","来源类型");
			this._list.Add("BillType",new CTableColumn("BillType", "","Char", 4));

			this._arraylist.Add("BillID");
			this._column_list.Add("BillID","来源ID");
			this._list.Add("BillID",new CTableColumn("BillID", "","Int", 5));

			this._arraylist.Add("ProductType");
			this._column_list.Add("ProductType","产品类型");
			this._list.Add("ProductType",new CTableColumn("ProductType", "DictGoodType","Int", 6));

			this._arraylist.Add("OrderDate");
			this._column_list.Add("OrderDate","下单时间");
			this._list.Add("OrderDate",new CTableColumn("OrderDate", "","DateTime", 7));

			this._arraylist.Add("RequestFinishDate");
			this._column_list.Add("RequestFinishDate","要求完成时间");
			this._list.Add("RequestFinishDate",new CTableColumn("RequestFinishDate", "","DateTime", 8));

			this._arraylist.Add("OpCode");
			this._column_list.Add("OpCode","操作员");
			this._list.Add("OpCode",new CTableColumn("OpCode", "","VarChar", 9));

			this._arraylist.Add("OpCodeName");
			// OpCodeName has the same caption as OpCode, so both columns show the heading 操作员.
			this._column_list.Add("OpCodeName","操作员");
			this._list.Add("OpCodeName",new CTableColumn("OpCodeName", "","VarChar", 10));

			this._arraylist.Add("ExecCompanyID");
			this._column_list.Add("ExecCompanyID","执行单位");
			this._list.Add("ExecCompanyID",new CTableColumn("ExecCompanyID", "DictCompany","Int", 11));

			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new CTableColumn("Status", "","Char", 12));

			this._arraylist.Add("Memo");
			this._column_list.Add("Memo","任务说明");
			this._list.Add("Memo",new CTableColumn("Memo", "","VarChar", 13));

			this._arraylist.Add("CreateTime");
			this._column_list.Add("CreateTime","创建时间");
			this._list.Add("CreateTime",new CTableColumn("CreateTime", "","DateTime", 14));

			this._arraylist.Add("EditTime");
			this._column_list.Add("EditTime","编辑时间");
			this._list.Add("EditTime",new CTableColumn("EditTime", "","DateTime", 15));

			this._arraylist.Add("TaskID");
			this._column_list.Add("TaskID","任务ID");
			this._list.Add("TaskID",new CTableColumn("TaskID", "","Int", 16));

			this._arraylist.Add("BoxID");
			this._column_list.Add("BoxID","客户箱子ID");
			this._list.Add("BoxID",new CTableColumn("BoxID", "","Int", 17));

			this._arraylist.Add("DefaultScheme");
			this._column_list.Add("DefaultScheme","显示的属性ID号");
			this._list.Add("DefaultScheme",new CTableColumn("DefaultScheme", "","VarChar", 18));

			this._arraylist.Add("LineColor");
			this._column_list.Add("LineColor","记录颜色");
			this._list.Add("LineColor",new CTableColumn("LineColor", "","Int", 19));

			this._arraylist.Add("ApproveFlowID");
			this._column_list.Add("ApproveFlowID","审批流程");
			this._list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID", "","Int", 20));

			this._arraylist.Add("ApproveLevel");
			this._column_list.Add("ApproveLevel","审批级别");
			this._list.Add("ApproveLevel",new CTableColumn("ApproveLevel", "","Int", 21));

			this._arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus","审批状态");
			this._list.Add("ApproveStatus",new CTableColumn("ApproveStatus", "DictApproveStatus","Char", 22));

			this._arraylist.Add("ExecStatus");
			this._column_list.Add("ExecStatus","执行状态");
			this._list.Add("ExecStatus",new CTableColumn("ExecStatus", "","Char", 23));

			this._arraylist.Add("ExecTime");
			this._column_list.Add("ExecTime","执行时间");
			this._list.Add("ExecTime",new CTableColumn("ExecTime", "","DateTime", 24));

			this._arraylist.Add("TaskExecOpCode");
			this._column_list.Add("TaskExecOpCode","任务执行人");
			this._list.Add("TaskExecOpCode",new CTableColumn("TaskExecOpCode", "","VarChar", 25));

			this._arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo","外销合同号");
			this._list.Add("ContractNo",new CTableColumn("ContractNo", "","VarChar", 26));

			this._arraylist.Add("CustContractNo");
			this._column_list.Add("CustContractNo","客户合同号");
			this._list.Add("CustContractNo",new CTableColumn("CustContractNo", "","VarChar", 27));

			this._arraylist.Add("CustName");
			this._column_list.Add("CustName","客户名称");
			this._list.Add("CustName",new CTableColumn("CustName", "","VarChar", 28));

			this._arraylist.Add("OrganizeID");
			this._column_list.Add("OrganizeID","部门");
			this._list.Add("OrganizeID",new CTableColumn("OrganizeID", "","Int", 29));

			this._arraylist.Add("StartPlace");
			this._column_list.Add("StartPlace","起运地");
			this._list.Add("StartPlace",new CTableColumn("StartPlace", "","VarChar", 36));

			this._arraylist.Add("EndPlace");
			this._column_list.Add("EndPlace","目的地");
			this._list.Add("EndPlace",new CTableColumn("EndPlace", "","VarChar", 37));

			this._arraylist.Add("TransferPlace");
			this._column_list.Add("TransferPlace","转运地");
			this._list.Add("TransferPlace",new CTableColumn("TransferPlace", "","VarChar", 38));

			this._arraylist.Add("EndCountry");
			this._column_list.Add("EndCountry","运抵国");
			this._list.Add("EndCountry",new CTableColumn("EndCountry", "","VarChar", 39));

			this._arraylist.Add("TradeMode");
			this._column_list.Add("TradeMode","贸易方式");
			this._list.Add("TradeMode",new CTableColumn("TradeMode", "","VarChar", 40));

			this._arraylist.Add("TrafficMode");
			this._column_list.Add("TrafficMode","运输方式");
			this._list.Add("TrafficMode",new CTableColumn("TrafficMode", "","VarChar", 41));

			this._arraylist.Add("ReadyDate");
			this._column_list.Add("ReadyDate","备货期限");
			this._list.Add("ReadyDate",new CTableColumn("ReadyDate", "","DateTime", 42));

			this._arraylist.Add("ShippingDate");
			this._column_list.Add("ShippingDate","装运期限");
			this._list.Add("ShippingDate",new CTableColumn("ShippingDate", "","VarChar", 43));

			this._arraylist.Add("OverFlowLoad");
			this._column_list.Add("OverFlowLoad","溢短装");
			this._list.Add("OverFlowLoad",new CTableColumn("OverFlowLoad", "","Decimal", 44));

			this._arraylist.Add("BatchMode");
			this._column_list.Add("BatchMode","分批装运");
			this._list.Add("BatchMode",new CTableColumn("BatchMode", "","VarChar", 45));

			this._arraylist.Add("TransferMode");
			this._column_list.Add("TransferMode","转船运输");
			this._list.Add("TransferMode",new CTableColumn("TransferMode", "","VarChar", 46));

			this._arraylist.Add("CustID");
			this._column_list.Add("CustID","客户ID");
			this._list.Add("CustID",new CTableColumn("CustID", "","Int", 46));

			this._arraylist.Add("BoxModelID");
			this._column_list.Add("BoxModelID","货柜型号");
			this._list.Add("BoxModelID",new CTableColumn("BoxModelID", "","Int", 47));

			this._arraylist.Add("PriceTermID");
			this._column_list.Add("PriceTermID","价格术语");
			this._list.Add("PriceTermID",new CTableColumn("PriceTermID", "","Int", 48));

			this._arraylist.Add("PayModel");
			this._column_list.Add("PayModel","付款方式");
			this._list.Add("PayModel",new CTableColumn("PayModel", "","VarChar", 49));

			this._arraylist.Add("MoneyKindID");
			this._column_list.Add("MoneyKindID","币种");
			this._list.Add("MoneyKindID",new CTableColumn("MoneyKindID", "","Int", 50));

			this._arraylist.Add("ExchangeRate");
			this._column_list.Add("ExchangeRate","汇率");
			this._list.Add("ExchangeRate",new CTableColumn("ExchangeRate", "","Decimal", 51));

			
		}

		/// <summary>
		/// Returns a new object on every call rather than a shared one, so column lists and
		/// conditions added to one instance are not seen by another.
		/// </summary>
		public static  CQueryPara_80042 Instance()
		{
			return new CQueryPara_80042();
		}
        /// <summary>
        /// 添加一个搜索条件
        /// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Wraps column, value and operator into a where entry; Query later writes the value
			// into the SQL text unchanged, so a string value must already carry its own quotes.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
        /// <summary>
        /// Same as the overload above, but takes the operator as an int; a C# cast to an enum does
        /// not check the range, so an undefined number passes through to ConvertOperationMark as
        /// is.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
        
		/// <summary>
		/// Adds a display column that Query will output as "Name as v_showcolumname", so the second
		/// argument becomes the column heading in the result.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
        
        
        
		/// <summary>
		/// Adds a display column without a caption of its own.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
        
        
        /// <summary>
        /// Opens a connection from the current environment's connection string; the using block
        /// disposes it once the overload below has returned its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, connection);
            }
        }

        /// <summary>
        /// Builds a full SELECT statement and runs it on the given connection, which the caller
        /// owns.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder _SB = new StringBuilder();
            StringBuilder _SBWhere = new StringBuilder();
            // Show keys become the select list and where keys become conditions; either array may
            // be empty.
            string[] _showkeys = this.ParaDescription.ShowKeys;
            string[] _wherekeys = this.ParaDescription.WhereKeys;
            int _index;
            #region "显示输出列"
            // With show entries the select list is "Name as Caption" per entry, e.g. TaskNo with
            // caption X and CustName with caption Y give "select TaskNo as X,CustName as Y from
            // vo_Task_CarryWithContract with (nolock) ".
            if (_showkeys.Length > 0)
            {
                _SB.Append("select ");
                for (_index = 0; _index < _showkeys.Length; _index++)
                {
                    CQueryShowPara _item = this.ParaDescription.GetShowPara(_showkeys[_index]);
                    _SB.Append(_item.ColumName.Name + " as " + _item.ShowColumName + ",");
                }
                // Drops the comma left after the last column.
                _SB.Remove(_SB.Length - 1, 1);
                // The SQL Server nolock hint reads the view without taking shared locks, so rows
                // from uncommitted transactions can show up in the result.
                _SB.Append(" from vo_Task_CarryWithContract with (nolock) ");
            }
            else
            {
                // With no show entries every column of the view is returned under its own name.
                _SB.Append("select * from vo_Task_CarryWithContract with (nolock) ");
            }
            #endregion
            #region "其它where条件"
            //其它where条件
            if (_wherekeys.Length > 0)
            {
                // This overload writes the "where" keyword itself, unlike the paged overload
                // below.
                _SBWhere.Append(" where ");
                for (_index = 0; _index < _wherekeys.Length; _index++)
                {
                    CQueryWherePara _item = this.ParaDescription.GetWherePara(_wherekeys[_index]);
                    // Each condition is column name, converted operator and raw value, joined by "
                    // and ".
                    _SBWhere.Append(_item.ColumName.Name + " "
                        + ConvertClass.ConvertOperationMark(_item.Operation)
                        + " " + _item.ColumValue + " and ");
                }
                // Removes "and " from the last separator and leaves a trailing space; e.g. for two
                // conditions whose operator converts to "=", "ID = 5 and BillID = 7 and " becomes
                // "ID = 5 and BillID = 7 ".
                _SBWhere.Remove(_SBWhere.Length - 4, 4);
            }
            // OtherWhere holds free SQL condition text that is added after the built conditions.
            if (this.OtherWhere.Trim() != "") //增加自定义的where条件
            {
                if (_SBWhere.Length > 0)
                {
                    // With built conditions present the custom text is joined with and, e.g. "ID =
                    // 5  and Status='A'".
                    _SBWhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no built conditions the custom text becomes the whole where clause.
                    _SBWhere.Append(" where " + this.OtherWhere);
                }
            }
            #endregion
            // v_sort is appended unchanged after a space, so it must be a full clause such as
            // "order by ID desc" or an empty string.
            DataTable _dt = CSqlServerDataQueryAcess.Instance().Run(_SB.ToString() + _SBWhere.ToString() + " " + v_sort, v_connection);
            return _dt;
        }

        /// <summary>
        /// Paged query on a new connection from the current environment, disposed by the using
        /// block when the call returns; the record count is set to 0 first because an out parameter
        /// must be assigned on every path.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }
        /// <summary>
        /// Paged query on the caller's connection; the page size, page index and total count are
        /// handled by CSqlServerDataQueryAcess.Run, which receives the view name and the SQL pieces
        /// separately rather than one statement.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Starts at 0 and is then passed by ref, so the value after the call is whatever Run
            // writes into it.
            o_allrecord_cnt = 0;

            // Here v_sort is a bare column list and the direction is added to it, e.g.
            // "CreateTime" with desc gives "CreateTime desc"; with OrderDirection.none it is
            // passed on unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            StringBuilder _sb = new StringBuilder();
            StringBuilder _sb_where = new StringBuilder();
            string[] _showkeys = this.ParaDescription.ShowKeys;
            string[] _wherekeys = this.ParaDescription.WhereKeys;
            int _index;
            #region "显示输出列"
            // Builds only the column list, with no select or from keywords, because Run receives
            // it as its own argument.
            if (_showkeys.Length > 0)
            {
                for (_index = 0; _index < _showkeys.Length; _index++)
                {
                    CQueryShowPara _item = this.ParaDescription.GetShowPara(_showkeys[_index]);
                    _sb.Append(_item.ColumName.Name + " as " + _item.ShowColumName + ",");
                }
                _sb.Remove(_sb.Length - 1, 1);
            }
            else
            {
                // With no show entries Run is given "*" as the column list.
                _sb.Append("*");
            }
            #endregion
            #region "其它where条件"
            //其它where条件
            if (_wherekeys.Length > 0)
            {
                // Same condition text as in the unpaged overload, including the raw values and the
                // trailing space left when the last " and " is trimmed.
                for (_index = 0; _index < _wherekeys.Length; _index++)
                {
                    CQueryWherePara _item = this.ParaDescription.GetWherePara(_wherekeys[_index]);
                    _sb_where.Append(_item.ColumName.Name + " "
                        + ConvertClass.ConvertOperationMark(_item.Operation)
                        + " " + _item.ColumValue + " and ");
                }
                // Removes the last "and ", as in the unpaged overload.
                _sb_where.Remove(_sb_where.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "") //增加自定义的where条件
            {
                if (_sb_where.Length > 0)
                {
                    _sb_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // No "where" keyword is added here, so Run receives bare condition text, e.g.
                    // "Status='A'".
                    _sb_where.Append(this.OtherWhere);
                }
            }

            #endregion

            // The where text may be empty when no conditions and no custom text were given.
            DataTable _dt = CSqlServerDataQueryAcess.Instance().Run("vo_Task_CarryWithContract", _sb_where.ToString(), _sb.ToString(),
                v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            // The returned table holds only the rows Run returned for the requested page; the
            // total row count comes back through o_allrecord_cnt.
            return _dt;
        }

        
    }
}

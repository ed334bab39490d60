/*
 * Builds and runs read-only queries against the view V_PaymentBIllSettleJHFK. The private
 * constructor registers nineteen columns of the view, each under its name in _arraylist, with a
 * display label in _column_list and a CTableColumn (name, extra tag, SQL type, ordinal 1 to 19) in
 * _list; the static properties hand out matching CTableColumn values for callers. Callers pass
 * those to the Add overloads, which store where-conditions or output columns in
 * _propertycollection. The Query overloads read the show and where keys from ParaDescription, join
 * them with OtherWhere into SQL text, and run it either whole or through a paged call that also
 * reports the total row count.
 */
using EvlaRa.DataLib;
namespace PelteVio.PayCent{
public class CQueryPara_450036 : CQueryParaBase
{
        /// <summary>
        /// These Add calls have no Contains guards, so each name may appear only once; a repeated
        /// key would make Hashtable.Add throw.
        /// </summary>
        private CQueryPara_450036(){
            _propertycollection = CQueryParaCollection.Instance();
               _list = new System.Collections.Hashtable();
		_column_list = new System.Collections.Hashtable();
		_arraylist = new System.Collections.ArrayList();
            // Used only by the paged Query; the unpaged Query writes the same view name directly
            // into its SQL, so a rename has to change both places.
            _viewname="V_PaymentBIllSettleJHFK";
            _arraylist.Add("BIllId");
		 _column_list.Add("BIllId","Id");
		_list.Add("BIllId",new CTableColumn("BIllId","","Int",1));
            _arraylist.Add("InvoIceNo");
		 _column_list.Add("InvoIceNo","出口发票号");
		_list.Add("InvoIceNo",new CTableColumn("InvoIceNo","","VarChar",2));
            _arraylist.Add("StockId");
		 _column_list.Add("StockId","采购合同Id");
		_list.Add("StockId",new CTableColumn("StockId","","Int",3));
            _arraylist.Add("StockNo");
		 _column_list.Add("StockNo","采购合同号");
		_list.Add("StockNo",new CTableColumn("StockNo","","VarChar",4));
            _arraylist.Add("ContractId");
		 _column_list.Add("ContractId","外销合同Id");
		_list.Add("ContractId",new CTableColumn("ContractId","","Int",5));
            _arraylist.Add("ContractNo");
		 _column_list.Add("ContractNo","外销合同号");
		_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",6));
            _arraylist.Add("CustId");
		 _column_list.Add("CustId","供货商代码");
		_list.Add("CustId",new CTableColumn("CustId","","Int",7));
            _arraylist.Add("CustName");
		 _column_list.Add("CustName","供货商名称");
		_list.Add("CustName",new CTableColumn("CustName","","VarChar",8));
            _arraylist.Add("TotalPrice");
		 _column_list.Add("TotalPrice","应付总金额");
		_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",9));
            _arraylist.Add("LjPay");
		 _column_list.Add("LjPay","累计付款金额");
		_list.Add("LjPay",new CTableColumn("LjPay","","Decimal",10));
            _arraylist.Add("PayRest");
		 _column_list.Add("PayRest","未付金额");
		_list.Add("PayRest",new CTableColumn("PayRest","","Decimal",11));
            _arraylist.Add("CustOpcode");
		 _column_list.Add("CustOpcode","业务代码");
		_list.Add("CustOpcode",new CTableColumn("CustOpcode","","VarChar",12));
            _arraylist.Add("CustOpname");
		 _column_list.Add("CustOpname","业务员");
		_list.Add("CustOpname",new CTableColumn("CustOpname","","VarChar",13));
            _arraylist.Add("OpCode");
		 _column_list.Add("OpCode","操作员代码");
		_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",14));
            _arraylist.Add("OpName");
		 _column_list.Add("OpName","操作员");
		_list.Add("OpName",new CTableColumn("OpName","","VarChar",15));
            _arraylist.Add("WTID");
		 _column_list.Add("WTID","委托方ID");
		_list.Add("WTID",new CTableColumn("WTID","","Int",16));
            _arraylist.Add("WTCustName");
		 _column_list.Add("WTCustName","委托方");
		_list.Add("WTCustName",new CTableColumn("WTCustName","","VarChar",17));
            _arraylist.Add("TransOpCode");
		 _column_list.Add("TransOpCode","转移业务员");
		// TransOpCode and NowCustOpCode are the only columns whose CTableColumn carries DictUser
		// as its second argument; the static properties below repeat it.
		_list.Add("TransOpCode",new CTableColumn("TransOpCode","DictUser","VarChar",18));
            _arraylist.Add("NowCustOpCode");
		 _column_list.Add("NowCustOpCode","当前业务员");
		_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","DictUser","VarChar",19));
	}
	
        public static CQueryPara_450036 Instance(){
		return new CQueryPara_450036();
	}
		
	/// <summary>
	/// Each property hides a same-named inherited member via new and returns a fresh CTableColumn
	/// built with exactly the arguments the constructor uses for that column, so name, tag, type
	/// and ordinal must be changed in both places together.
	/// </summary>
	public static new CTableColumn BIllId
	{
		get{return new CTableColumn("BIllId","","Int",1);}
	}
	public static new CTableColumn InvoIceNo
	{
		get{return new CTableColumn("InvoIceNo","","VarChar",2);}
	}
	public static new CTableColumn StockId
	{
		get{return new CTableColumn("StockId","","Int",3);}
	}
	public static new CTableColumn StockNo
	{
		get{return new CTableColumn("StockNo","","VarChar",4);}
	}
	public static new CTableColumn ContractId
	{
		get{return new CTableColumn("ContractId","","Int",5);}
	}
	public static new CTableColumn ContractNo
	{
		get{return new CTableColumn("ContractNo","","VarChar",6);}
	}
	public static new CTableColumn CustId
	{
		get{return new CTableColumn("CustId","","Int",7);}
	}
	public static new CTableColumn CustName
	{
		get{return new CTableColumn("CustName","","VarChar",8);}
	}
	public static new CTableColumn TotalPrice
	{
		get{return new CTableColumn("TotalPrice","","Decimal",9);}
	}
	public static new CTableColumn LjPay
	{
		get{return new CTableColumn("LjPay","","Decimal",10);}
	}
	public static new CTableColumn PayRest
	{
		get{return new CTableColumn("PayRest","","Decimal",11);}
	}
	public static new CTableColumn CustOpcode
	{
		get{return new CTableColumn("CustOpcode","","VarChar",12);}
	}
	public static new CTableColumn CustOpname
	{
		get{return new CTableColumn("CustOpname","","VarChar",13);}
	}
	public static new CTableColumn OpCode
	{
		get{return new CTableColumn("OpCode","","VarChar",14);}
	}
	public static new CTableColumn OpName
	{
		get{return new CTableColumn("OpName","","VarChar",15);}
	}
	public static new CTableColumn WTID
	{
		get{return new CTableColumn("WTID","","Int",16);}
	}
	public static new CTableColumn WTCustName
	{
		get{return new CTableColumn("WTCustName","","VarChar",17);}
	}
	public static new CTableColumn TransOpCode
	{
		get{return new CTableColumn("TransOpCode","DictUser","VarChar",18);}
	}
	public static new CTableColumn NowCustOpCode
	{
		get{return new CTableColumn("NowCustOpCode","DictUser","VarChar",19);}
	}
	/// <summary>
	/// Records a where-condition (column, value text and comparison) wrapped by
	/// CQueryWherePara.Instance, which Query later renders as 'column operator value'.
	/// </summary>
	public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
	{
		_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
	}

	/// <summary>
	/// Integer form of the overload above; a C# enum cast accepts any int without checking that it
	/// names a defined OperationMark member.
	/// </summary>
	public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
	{
		_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
	}

	/// <summary>
	/// Records an output column together with the alias that Query writes after 'as'.
	/// </summary>
	public override void Add(CTableColumn v_columnname,string v_showcolumname)
	{
		_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
	}

	/// <summary>
	/// Records an output column without giving an alias.
	/// </summary>
	public override void Add(CTableColumn v_columnname)
	{
		_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
	}

	/// <summary>
	/// Creates a connection from the current environment's connection string and disposes it once
	/// the overload below returns.
	/// </summary>
	public override System.Data.DataTable Query(string v_sort)
	{
		using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
		{
			return Query(v_sort,v_connection);
		}
	}
	/// <summary>
	/// 根据参数返回Sql语句查询结果
	/// </summary>
	/// <returns>返回查询结果集</returns>
	public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
	{
		global::System.Text.StringBuilder v_showsql = new System.Text.StringBuilder();
		global::System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();
		 
		string[] v_showkeys = ParaDescription.ShowKeys;
		string[] v_wherekeys = ParaDescription.WhereKeys;
		// With show keys present, the list is 'name as alias,' per column, and the final comma is
		// then removed. For example, CustName aliased Name and PayRest aliased Rest give 'select
		// CustName as Name,PayRest as Rest from V_PaymentBIllSettleJHFK with (nolock) '. With no
		// show keys, every column is selected.
		if(v_showkeys.Length > 0 )
		{
			v_showsql.Append("select ");
			for(int v_i = 0;v_i<v_showkeys.Length;v_i++)
			{
				EvlaRa.DataLib.CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[v_i]);
				v_showsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
			}
			v_showsql.Remove(v_showsql.Length-1,1);
			v_showsql.Append(" from V_PaymentBIllSettleJHFK with (nolock) ");
		}
		else
		{
			v_showsql.Append("select * from V_PaymentBIllSettleJHFK with (nolock) ");
		}
		if(v_wherekeys.Length > 0)
		{
			// Each condition is written as the column name, the operator text from
			// ConvertOperationMark, and ColumValue exactly as given, so text values need their own
			// SQL quoting. Removing four characters drops the last 'and ' but keeps its leading
			// space, so CustId with '=' and 7 yields ' where CustId = 7 '.
			v_wheresql.Append(" where ");
             for (int v_i = 0; v_i < v_wherekeys.Length; v_i++)
             {
                 EvlaRa.DataLib.CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                 v_wheresql.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation)
                     + " " + v_wherepara.ColumValue + " and ");
			}
			v_wheresql.Remove(v_wheresql.Length - 4,4);
		}
		// OtherWhere is appended unchanged as raw SQL, joined by ' and ' after built conditions or
		// introduced by ' where ' when there are none.
		if(OtherWhere.Trim() != "")
		{
			if(v_wheresql.Length > 0)
			{
				v_wheresql.Append(" and " + OtherWhere);
			}
			else
			{
				v_wheresql.Append(" where " + OtherWhere);
			}
		}
		
		// v_sort follows after a single space and no ORDER BY is added here, so it must hold its
		// own clause text or be empty.
		System.Data.DataTable dtable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString()+v_wheresql.ToString()+" "+v_sort,v_connection);
		return dtable;
	}
	
	/// <summary>
	/// 根据参数返回视图查询结果
	/// </summary>
	/// <param name="v_pagesize">每页显示数(为-1时取全部)</param>
	/// <param name="v_pageindex">当前页</param>
	/// <param name="v_sort">排序字段</param>
	/// <param name="v_orderdirection">排序方向</param>
	/// <param name="o_allrecord_cnt">总记录数</param>
	/// <returns>返回查询结果集</returns>				
	public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
	{
		o_allrecord_cnt = 0;
		using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
		{
			return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt ,v_connection);
		}
	}
	
	/// <summary>
	/// 根据参数返回视图查询结果
	/// </summary>
	/// <param name="v_pagesize">每页显示数(-1时取全部)</param>
	/// <param name="v_pageindex">当前页</param>
	/// <param name="v_sort">排序字段</param>
	/// <param name="v_orderdirection">排序方向</param>
	/// <returns>返回查询结果集</returns>				
	public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt
	,System.Data.SqlClient.SqlConnection v_connection)
	{
		
		// Assigned first because it is passed by ref to Run below, which requires a definitely
		// assigned variable; Run can then set the total count through it.
		o_allrecord_cnt = 0;
		// The direction is appended to v_sort: 'PayRest' with desc becomes 'PayRest desc', any
		// other value except none gives 'PayRest asc', and none leaves it unchanged.
		if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
		{
			if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
			{
				v_sort = v_sort + " desc";
			}
			else
			{
				v_sort = v_sort + " asc";
			}
		}
		global::System.Text.StringBuilder v_showsql = new System.Text.StringBuilder();
		global::System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();
		string[] v_showkeys = ParaDescription.ShowKeys;
		string[] v_wherekeys = ParaDescription.WhereKeys;
		// Only the column list is built here, with no select or from, because Run receives the
		// view name separately; '*' is used when no show keys exist.
		if(v_showkeys.Length > 0 )
		{
			for(int v_i = 0;v_i<v_showkeys.Length;v_i++)
			{
				EvlaRa.DataLib.CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[v_i]);
				v_showsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
			}
			v_showsql.Remove(v_showsql.Length-1,1);
		}
		else
		{
			v_showsql.Append("*");
		}
		if(v_wherekeys.Length > 0)
		{
			for(int v_i = 0;v_i<v_wherekeys.Length;v_i++)
			{
				EvlaRa.DataLib.CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
				v_wheresql.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation)
				 + " " + v_wherepara.ColumValue + " and ");
			}
			// Same trimming as in the unpaged overload, leaving a trailing space after the last
			// condition.
			v_wheresql.Remove(v_wheresql.Length - 4,4);
		}
		// No WHERE keyword is written in either branch here, unlike the unpaged overload, so the
		// text passed on is a bare condition list.
		if(OtherWhere.Trim() != "")
		{
			if(v_wheresql.Length > 0)
			{
				v_wheresql.Append(" and " + OtherWhere);
			}
			else
			{
				v_wheresql.Append(OtherWhere);
			}
		}
		// Run receives the view name, conditions, column list, sort text, page size and index, and
		// the connection as separate arguments, and reports the total row count through the ref
		// argument.
		System.Data.DataTable dtable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_viewname,v_wheresql.ToString(),v_showsql.ToString(),v_sort,v_pagesize,
		v_pageindex,v_connection,ref o_allrecord_cnt);
		return dtable;
	}
}
}

/*
 * Defines the query helper for the V_InspectInfo view. It publishes each view column as a
 * CTableColumn and records the column order, display captions and column objects in collections
 * inherited from CQueryParaBase. Callers register display columns and filter conditions through
 * the Add overloads. The Query overloads then read ParaDescription's show and where keys and
 * OtherWhere to build SQL. That SQL runs through CSqlServerDataQueryAcess, either as one plain
 * statement or as a paged request that also reports the total row count.
 */
namespace PelteVio.Carry
{
	using System;
	using System.Text;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using DataComponent.SqlServer;
	using EvlaRa.DataLib;
	
	// 视图名: V_InspectInfo
	public class CQueryPara_130083 : CQueryParaBase
	{		
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, so two reads give
		/// equal but separate objects. The arguments are column name, dictionary name (empty when
		/// none), SQL type name and a 1-based ordinal that matches the constructor's order.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}		
		public static CTableColumn InspectNo
		{
			get
			{
				return new CTableColumn("InspectNo","","VarChar",2);
			}
		}		
		public static CTableColumn InspectType
		{
			get
			{
				return new CTableColumn("InspectType","DictInspectType","Int",3);
			}
		}		
		public static CTableColumn RequireTime
		{
			get
			{
				return new CTableColumn("RequireTime","","DateTime",4);
			}
		}		
		public static CTableColumn InspectAddr
		{
			get
			{
				return new CTableColumn("InspectAddr","","VarChar",5);
			}
		}		
		public static CTableColumn WriteTime
		{
			get
			{
				return new CTableColumn("WriteTime","","DateTime",6);
			}
		}		
		public static CTableColumn InspectOpCode
		{
			get
			{
				return new CTableColumn("InspectOpCode","","VarChar",7);
			}
		}		
		public static CTableColumn InspectOpName
		{
			get
			{
				return new CTableColumn("InspectOpName","","VarChar",8);
			}
		}		
		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus","DictApproveStatus","Char",9);
			}
		}		
		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus","DictExecStatus","Char",10);
			}
		}		
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",11);
			}
		}		
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",12);
			}
		}		
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","","DateTime",13);
			}
		}		
		public static CTableColumn Memo
		{
			get
			{
				return new CTableColumn("Memo","","VarChar",14);
			}
		}		
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",15);
			}
		}		
		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor","","Int",16);
			}
		}		
		public static CTableColumn InspectPass
		{
			get
			{
				return new CTableColumn("InspectPass","DictBoolean","VarChar",17);
			}
		}		
		public static CTableColumn InspectCorpID
		{
			get
			{
				return new CTableColumn("InspectCorpID","","Int",18);
			}
		}		
		public static CTableColumn InspectCorpName
		{
			get
			{
				return new CTableColumn("InspectCorpName","","VarChar",19);
			}
		}		
		public static CTableColumn InspectFee
		{
			get
			{
				return new CTableColumn("InspectFee","","Decimal",20);
			}
		}		
		public static CTableColumn MoneyKind
		{
			get
			{
				return new CTableColumn("MoneyKind","DictCurrency","Int",21);
			}
		}		
		public static CTableColumn ExchangeRate
		{
			get
			{
				return new CTableColumn("ExchangeRate","","Decimal",22);
			}
		}		
		public static CTableColumn SupplyerID
		{
			get
			{
				return new CTableColumn("SupplyerID","","Int",23);
			}
		}		
		public static CTableColumn SupplyerName
		{
			get
			{
				return new CTableColumn("SupplyerName","","VarChar",24);
			}
		}		
		public static CTableColumn FileStatus
		{
			get
			{
				return new CTableColumn("FileStatus","","Char",25);
			}
		}		
		public static CTableColumn InspectCorpShortName
		{
			get
			{
				return new CTableColumn("InspectCorpShortName","","VarChar",26);
			}
		}		
		public static CTableColumn ShortName
		{
			get
			{
				return new CTableColumn("ShortName","","VarChar",27);
			}
		}		
		public static CTableColumn InspectTime
		{
			get
			{
				return new CTableColumn("InspectTime","","VarChar",28);
			}
		}		
		public static CTableColumn StockTimes
		{
			get
			{
				return new CTableColumn("StockTimes","","Int",29);
			}
		}		
		/// <summary>
		/// Private, so instances come only from Instance().
		/// </summary>
		private CQueryPara_130083()
		{
			// 构建参数集合
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps column name to its CTableColumn, _column_list maps column name to its
			// display caption, and _arraylist keeps the names in declaration order, since the
			// Hashtables keep no order.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "V_InspectInfo";
			
			// Hashtable.Add throws ArgumentException on a repeated key, so each column name may be
			// added only once; adding a column means touching all three collections plus a new
			// static property.
			_arraylist.Add("ID");
			_column_list.Add("ID", "ID");
			_list.Add("ID", new CTableColumn("ID","","Int",1));

			_arraylist.Add("InspectNo");
			_column_list.Add("InspectNo", "验货单号");
			_list.Add("InspectNo", new CTableColumn("InspectNo","","VarChar",2));

			_arraylist.Add("InspectType");
			_column_list.Add("InspectType", "验货类型");
			_list.Add("InspectType", new CTableColumn("InspectType","DictInspectType","Int",3));

			_arraylist.Add("RequireTime");
			_column_list.Add("RequireTime", "要求期限");
			_list.Add("RequireTime", new CTableColumn("RequireTime","","DateTime",4));

			_arraylist.Add("InspectAddr");
			_column_list.Add("InspectAddr", "验货地址");
			_list.Add("InspectAddr", new CTableColumn("InspectAddr","","VarChar",5));

			_arraylist.Add("WriteTime");
			_column_list.Add("WriteTime", "验货日期");
			_list.Add("WriteTime", new CTableColumn("WriteTime","","DateTime",6));

			_arraylist.Add("InspectOpCode");
			_column_list.Add("InspectOpCode", "验货员编号");
			_list.Add("InspectOpCode", new CTableColumn("InspectOpCode","","VarChar",7));

			_arraylist.Add("InspectOpName");
			_column_list.Add("InspectOpName", "验货员");
			_list.Add("InspectOpName", new CTableColumn("InspectOpName","","VarChar",8));

			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus", "审批状态");
			_list.Add("ApproveStatus", new CTableColumn("ApproveStatus","DictApproveStatus","Char",9));

			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus", "执行状态");
			_list.Add("ExecStatus", new CTableColumn("ExecStatus","DictExecStatus","Char",10));

			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "操作员");
			_list.Add("OpCode", new CTableColumn("OpCode","","VarChar",11));

			_arraylist.Add("OpName");
			// OpCode and OpName share one caption; captions are Hashtable values, so repeats are
			// allowed.
			_column_list.Add("OpName", "操作员");
			_list.Add("OpName", new CTableColumn("OpName","","VarChar",12));

			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime", "创建时间");
			_list.Add("CreateTime", new CTableColumn("CreateTime","","DateTime",13));

			_arraylist.Add("Memo");
			_column_list.Add("Memo", "备注");
			_list.Add("Memo", new CTableColumn("Memo","","VarChar",14));

			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new CTableColumn("Status","","Char",15));

			_arraylist.Add("LineColor");
			_column_list.Add("LineColor", "颜色");
			_list.Add("LineColor", new CTableColumn("LineColor","","Int",16));

			_arraylist.Add("InspectPass");
			_column_list.Add("InspectPass", "验货状态");
			_list.Add("InspectPass", new CTableColumn("InspectPass","DictBoolean","VarChar",17));

			_arraylist.Add("InspectCorpID");
			_column_list.Add("InspectCorpID", "验货公司ID");
			_list.Add("InspectCorpID", new CTableColumn("InspectCorpID","","Int",18));

			_arraylist.Add("InspectCorpName");
			_column_list.Add("InspectCorpName", "验货公司");
			_list.Add("InspectCorpName", new CTableColumn("InspectCorpName","","VarChar",19));

			_arraylist.Add("InspectFee");
			_column_list.Add("InspectFee", "验货费用");
			_list.Add("InspectFee", new CTableColumn("InspectFee","","Decimal",20));

			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind", "币种");
			_list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency","Int",21));

			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate", "汇率");
			_list.Add("ExchangeRate", new CTableColumn("ExchangeRate","","Decimal",22));

			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID", "厂商ID");
			_list.Add("SupplyerID", new CTableColumn("SupplyerID","","Int",23));

			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName", "厂商名称");
			_list.Add("SupplyerName", new CTableColumn("SupplyerName","","VarChar",24));

			_arraylist.Add("FileStatus");
			_column_list.Add("FileStatus", "附件状态");
			_list.Add("FileStatus", new CTableColumn("FileStatus","","Char",25));

			_arraylist.Add("InspectCorpShortName");
			_column_list.Add("InspectCorpShortName", "验货公司简称");
			_list.Add("InspectCorpShortName", new CTableColumn("InspectCorpShortName","","VarChar",26));

			_arraylist.Add("ShortName");
			_column_list.Add("ShortName", "厂商简称");
			_list.Add("ShortName", new CTableColumn("ShortName","","VarChar",27));

			_arraylist.Add("InspectTime");
			_column_list.Add("InspectTime", "重验次序");
			_list.Add("InspectTime", new CTableColumn("InspectTime","","VarChar",28));

			_arraylist.Add("StockTimes");
			_column_list.Add("StockTimes", "入仓次数");
			_list.Add("StockTimes", new CTableColumn("StockTimes","","Int",29));
		}
		/// <summary>
		/// Returns a fresh object on every call rather than a shared one, so conditions added to
		/// one instance stay off the others.
		/// </summary>
		public static CQueryPara_130083 Instance() 
		{ 
			return new CQueryPara_130083(); 
		}
		
		/// <summary>
		/// Wraps the column, its raw value text and the comparison into a where parameter for the
		/// collection.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		/// <summary>
		/// The int is cast straight to OperationMark with no range check, so it must be one of that
		/// enum's values.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		/// <summary>
		/// Registers a display column that is selected under the alias v_showcolumname.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		/// <summary>
		/// Registers a display column with only the column itself and no caller-given alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Opens nothing itself; it builds a connection from the environment's current connection
		/// string and disposes it when the inner Query returns or throws.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection connection =new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}
		}
		/// <summary>
		/// v_sort is appended verbatim after one space, so it must be a full clause such as "order
		/// by ID", or empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder pv_select = new StringBuilder();
			StringBuilder pv_where	= new StringBuilder();
			string[]pv_showkey		= ParaDescription.ShowKeys;
			string[]pv_wherekey		= ParaDescription.WhereKeys;

			// With show keys, each becomes "Name as Caption,"; for example ID→Id and InspectNo→No
			// give "select ID as Id,InspectNo as No" once the trailing comma is cut.
			if(pv_showkey.Length>0)
			{
				pv_select.Append("select ");
				for(int i=0;i<pv_showkey.Length;i++)
				{
					CQueryShowPara pv_show = ParaDescription.GetShowPara(pv_showkey[i]);
					pv_select.Append(pv_show.ColumName.Name+" as "+pv_show.ShowColumName+",");
				}
				// Drops the comma left after the last select item.
				pv_select.Remove(pv_select.Length-1,1);
				pv_select.Append(" from V_InspectInfo with (nolock) ");
			}
			else
			{
				// With no show keys every view column is returned under its own name.
				pv_select.Append("select * from V_InspectInfo with (nolock) ");
			}

			if(pv_wherekey.Length>0)
			{
				pv_where.Append(" where ");
				for(int i=0;i<pv_wherekey.Length;i++)
				{
					CQueryWherePara pv_wherepara = ParaDescription.GetWherePara(pv_wherekey[i]);
					// Each condition is column name, operator text from ConvertOperationMark and
					// the raw value, joined by "and"; the value gets no quoting here, so text
					// values must arrive with their own quotes.
					pv_where.Append(pv_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(pv_wherepara.Operation)+" "+pv_wherepara.ColumValue+" and ");
				}
				// Removes the final "and " (4 chars), leaving a trailing space; for ID = 5 this
				// yields " where ID = 5 ".
				pv_where.Remove(pv_where.Length-4,4);
			}
			// OtherWhere is free SQL; it is joined with "and" when conditions exist, otherwise it
			// opens the where clause itself.
			if(this.OtherWhere.Trim()!="")
			{
				if(pv_where.Length>0)
				{
					pv_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					pv_where.Append(" where "+this.OtherWhere);
				}
			}

			// Final text is select part, where part, a space and v_sort, run on the given
			// connection.
			DataTable result= CSqlServerDataQueryAcess.Instance().Run(pv_select.ToString()+pv_where.ToString()+" "+v_sort,v_connection);
			return result;
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The count is preset to 0 because an out parameter must be assigned before return;
			// the inner overload fills the real total.
			o_allrecord_cnt = 0;
			using(SqlConnection connection =new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}
		/// <summary>
		/// Builds the same select list and conditions as the unpaged overload, but without the
		/// "select", "from" and "where" keywords, and hands the pieces to the paged Run.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;

			// OrderDirection.none leaves v_sort untouched; otherwise a direction word is added, so
			// "CreateTime" with desc becomes "CreateTime desc".
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}

			StringBuilder pv_select = new StringBuilder();
			StringBuilder pv_where	= new StringBuilder();
			string[]pv_showkey		= ParaDescription.ShowKeys;
			string[]pv_wherekey		= ParaDescription.WhereKeys;

			// Only the column list is built here, and an empty show-key list falls back to "*".
			if(pv_showkey.Length>0)
			{
				for(int i=0;i<pv_showkey.Length;i++)
				{
					CQueryShowPara pv_show = ParaDescription.GetShowPara(pv_showkey[i]);
					pv_select.Append(pv_show.ColumName.Name+" as "+pv_show.ShowColumName+",");
				}
				pv_select.Remove(pv_select.Length-1,1);
			}
			else
				pv_select.Append("*");
				
			// Conditions are joined the same way as in the unpaged query, then the last "and " is
			// trimmed.
			if(pv_wherekey.Length>0)
			{
				for(int i=0;i<pv_wherekey.Length;i++)
				{
					CQueryWherePara pv_wherepara = ParaDescription.GetWherePara(pv_wherekey[i]);
					pv_where.Append(pv_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(pv_wherepara.Operation)+" "+pv_wherepara.ColumValue+" and ");
				}
				pv_where.Remove(pv_where.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(pv_where.Length>0)
				{
					pv_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					// Unlike the unpaged overload, no "where" prefix is added, because the where
					// text goes to Run as its own argument.
					pv_where.Append(this.OtherWhere);
				}
			}

			// Passes view name, where text, column list, sort, page size and index, and
			// connection; Run sets o_allrecord_cnt through ref.
			DataTable result = CSqlServerDataQueryAcess.Instance().Run("V_InspectInfo",pv_where.ToString(),pv_select.ToString(),v_sort, v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);
			return result;
		}
	}
}

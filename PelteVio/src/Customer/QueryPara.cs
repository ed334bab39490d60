/*
 * Builds SQL Server SELECT queries from column choices and filter conditions, runs them, and
 * returns the results as DataTables, for two query types derived from CQueryParaBase. A caller
 * gets an instance from Instance(), registers display columns and conditions through the Add
 * overloads into the shared _propertycollection, and then calls a Query overload. Query reads the
 * show and where keys back through ParaDescription and turns names, aliases, operators and values
 * into text. It then appends OtherWhere and the sort and hands the result to
 * CSqlServerDataQueryAcess. The unpaged path sends one complete statement, while the paged path
 * sends its pieces separately and gets a total row count back through a ref argument.
 * CQueryPara_10093 also declares its view's columns with captions and type names, both in its
 * constructor and as static properties to pass to Add.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Collections.Generic;
using System.Data.SqlClient;
using DataComponent.SqlServer;

namespace PelteVio.Customer
{
/// <summary>
/// CQueryPara_10126 数据查询参数对象
/// </summary>
public class CQueryPara_10126 : CQueryParaBase
{
	/// <summary>
	/// Private, so instances come only from Instance(). It starts the base collections empty and
	/// sets the view name to an empty string, so this type registers no columns of its own.
	/// </summary>
	private CQueryPara_10126()
	{ 
		this._propertycollection = CQueryParaCollection.Instance();
		this._list = new Hashtable();
		this._column_list = new Hashtable();
		this._arraylist  = new ArrayList();
		this._viewname = "";






	}
	/// <summary>
	/// Each call returns a fresh object, so conditions added for one query never carry over into
	/// another.
	/// </summary>
	public static CQueryPara_10126 Instance()
	{
		return new CQueryPara_10126();
	}
	/// <summary>
	/// Records a filter condition as a CQueryWherePara in the shared collection; Query later finds
	/// it among ParaDescription.WhereKeys.
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
	{
		this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));

	}

	/// <summary>
	/// The int is cast to OperationMark without a range check, so any number reaches
	/// ConvertOperationMark as given.
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_columnvalue,int v_operation)
	{
		this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));

	}

	/// <summary>
	/// Records a display column with an alias, which Query emits as "Name as alias".
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_showcolumname)
	{
		this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
	}

	/// <summary>
	/// Records a display column without an explicit alias; the alias Query emits is whatever
	/// CQueryShowPara.Instance puts in ShowColumName.
	/// </summary>
	public override void Add(CTableColumn v_columnname)
	{
		this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
	}


	/// <summary>
	/// Builds a connection from the environment's current connection string for this one call; the
	/// using block disposes it once the inner Query returns.
	/// </summary>
	public override DataTable Query(string v_sort)
	{
		using (SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			return this.Query(v_sort,v_connection);
		}
	}

	/// <summary>
	/// Assembles one full statement in this order: select list, from clause, where clause, and then
	/// v_sort after a single space. v_sort is appended verbatim, so it must be valid trailing SQL
	/// or empty.
	/// </summary>
	public override DataTable Query(string v_sort,SqlConnection v_connection)
	{
		StringBuilder v_showsql=new StringBuilder();
		StringBuilder v_wheresql=new StringBuilder();

		//显示字段
		string[] v_showkey=this.ParaDescription.ShowKeys;
		
		//条件字段
		string[] v_wherekey=this.ParaDescription.WhereKeys;

		// With no show columns registered, every column is selected instead.
		if(v_showkey.Length>0)
		{
			v_showsql.Append("select ");
			for(int i=0;i<v_showkey.Length;i++)
			{
				CQueryShowPara p=this.ParaDescription.GetShowPara(v_showkey[i]);
				// Each entry adds "Name as Alias,", so two entries give "select ID as ID,CustName
				// as Cust," before the cut below.
				v_showsql.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
			}
			// Drops the comma left by the last pass; this branch runs only with at least one
			// entry, so a comma is always there to remove.
			v_showsql.Remove(v_showsql.Length-1,1);

			v_showsql.Append(" from  with (nolock) ");
			
		}
		else
		{
			v_showsql.Append("select * from  with (nolock) ");
		}
		
		
		// Structured conditions can only be joined with "and"; any other logic has to come in
		// through OtherWhere.
		if(v_wherekey.Length>0)
		{
			v_wheresql.Append(" where ");
			
			for(int i=0;i<v_wherekey.Length;i++)
			{
				CQueryWherePara p=this.ParaDescription.GetWherePara(v_wherekey[i]);
				// The value goes into the text as given, so any quotes a string or date comparison
				// needs must already be part of ColumValue; for example "CustID = 5 and ".
				v_wheresql.Append(p.ColumName.Name+" "+ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
			}
			
			// Cuts the last four characters "and ", leaving a trailing space: "CustID = 5 and
			// Status = 'A' and " becomes "CustID = 5 and Status = 'A' ".
			v_wheresql.Remove(v_wheresql.Length-4,4);
		}		
		//追加OtherWhere字段
		if(this.OtherWhere.Trim()!="")
		{
			// OtherWhere is joined with "and" when structured conditions exist; otherwise it opens
			// the where clause itself.
			if(v_wheresql.Length>0)
			{
				v_wheresql.Append(" and "+this.OtherWhere);
			}
			else
			{
				v_wheresql.Append(" where "+this.OtherWhere);
			}
		}
		// With no show or where keys and an empty OtherWhere, this is just the select-star text
		// plus a space and the sort.
		string  v_sql=v_showsql.ToString()+v_wheresql.ToString()+" "+v_sort;
			
		CSqlServerDataQueryAcess dao = CSqlServerDataQueryAcess.Instance();
		// The table Run returns is passed back to the caller as is.
		DataTable t = dao.Run(v_sql,v_connection);
		
		return t;
	}

	/// <summary>
	/// Creates and disposes its own connection, like Query(string); the count is set by the inner
	/// overload.
	/// </summary>
	public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
	{
		o_allrecord_cnt=0;
		using (SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
	}

	public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
	{
		// Needed before passing the count by ref to Run below, because a ref argument must be
		// definitely assigned.
		o_allrecord_cnt=0;
		// Adds a direction word to the sort: "OccurDate" with desc becomes "OccurDate desc", none
		// leaves it as given, and any other value adds " asc".
		if(v_orderdirection != OrderDirection.none)
		{
			if(v_orderdirection == OrderDirection.desc)
			{
				v_sort=v_sort+" desc";
			}
			else
			{
				v_sort=v_sort+" asc";
			}
		}

		StringBuilder v_showsql=new StringBuilder();
		StringBuilder v_wheresql=new StringBuilder();
		

		//显示字段
		string[] v_showkey=this.ParaDescription.ShowKeys;
		
		//条件字段
		string[] v_wherekey=this.ParaDescription.WhereKeys;

		
		// Unlike the unpaged path, no "select" or "from" is written here; only the column list, or
		// "*" when it is empty, goes to Run.
		if(v_showkey.Length>0)
		{
			
			for(int i=0;i<v_showkey.Length;i++)
			{
				CQueryShowPara p=this.ParaDescription.GetShowPara(v_showkey[i]);
				v_showsql.Append(p.ColumName.Name+" as "+p.ShowColumName+",");
			}
			v_showsql.Remove(v_showsql.Length-1,1);
		}
		else
		{
			v_showsql.Append("*");
		}
		
		
		// The condition text has no leading "where" keyword in this path.
		if(v_wherekey.Length>0)
		{
			for(int i=0;i<v_wherekey.Length;i++)
			{
				CQueryWherePara p=this.ParaDescription.GetWherePara(v_wherekey[i]);
				v_wheresql.Append(p.ColumName.Name+" "+ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
			}
			
			// Same trailing-"and " cut as the unpaged path, again leaving one space at the end.
			v_wheresql.Remove(v_wheresql.Length-4,4);
		}		
		//追加OtherWhere字段
		if(this.OtherWhere.Trim()!="")
		{
			if(v_wheresql.Length>0)
			{
				v_wheresql.Append(" and "+this.OtherWhere);
			}
			else
			{
				// With no structured conditions, OtherWhere is passed bare, which matches the
				// keyword-free text above.
				v_wheresql.Append(this.OtherWhere);
			}
		}
				
		// Hands over the table name (empty for this type), condition text, column list, sort, page
		// size and page index as separate arguments; Run writes the total count into
		// o_allrecord_cnt.
		DataTable t = CSqlServerDataQueryAcess.Instance().Run("",v_wheresql.ToString(),v_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
		
		return t;
		
	}
	
}



/// <summary>
/// CQueryPara_10093 数据查询参数对象
/// </summary>
public class CQueryPara_10093 : CQueryParaBase
{
	/// <summary>
	/// Registers each column of v_BankSlip in three parallel collections keyed by column name:
	/// _arraylist keeps the declaration order, _column_list maps the name to a display caption, and
	/// _list maps it to a CTableColumn with its type name and number. Hashtable.Add throws
	/// ArgumentException on a repeated key, so declaring a column twice fails here at construction.
	/// </summary>
	private CQueryPara_10093()
	{ 
		this._propertycollection = CQueryParaCollection.Instance();
		this._list = new Hashtable();
		this._column_list = new Hashtable();
		this._arraylist  = new ArrayList();
		// The two Query overloads write "v_BankSlip" literally instead of reading this field, so a
		// rename has to change all three places.
		this._viewname = "v_BankSlip";

		this._arraylist.Add("ID");
		_column_list.Add("ID","ID");
		// The same four arguments are repeated in the matching static property below, so a change
		// to a column must be made in both places.
		this._list.Add("ID",new CTableColumn("ID","","Int",1));



		this._arraylist.Add("BankSlipNo");
		_column_list.Add("BankSlipNo","水单编号");
		this._list.Add("BankSlipNo",new CTableColumn("BankSlipNo","","VarChar",2));



		this._arraylist.Add("CustID");
		_column_list.Add("CustID","客户ID");
		this._list.Add("CustID",new CTableColumn("CustID","","Int",3));




		this._arraylist.Add("CustName");
		_column_list.Add("CustName","客户名称");
		this._list.Add("CustName",new CTableColumn("CustName","","VarChar",5));



		this._arraylist.Add("OccurDate");
		_column_list.Add("OccurDate","水单日期");
		this._list.Add("OccurDate",new CTableColumn("OccurDate","","DateTime",6));



		this._arraylist.Add("MoneyKind");
		_column_list.Add("MoneyKind","币种");
		// MoneyKind is the only column with a non-empty second argument, DictCurrency.
		this._list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",7));



		this._arraylist.Add("RMBRatio");
		_column_list.Add("RMBRatio","人民币汇率");
		this._list.Add("RMBRatio",new CTableColumn("RMBRatio","","Decimal",7));



		this._arraylist.Add("USDRatio");
		_column_list.Add("USDRatio","美元汇率");
		this._list.Add("USDRatio",new CTableColumn("USDRatio","","Decimal",8));



		this._arraylist.Add("ShouhuiMoney");
		_column_list.Add("ShouhuiMoney","收款金额");
		this._list.Add("ShouhuiMoney",new CTableColumn("ShouhuiMoney","","Decimal",9));




		this._arraylist.Add("RuZhangMoney");
		_column_list.Add("RuZhangMoney","入账金额");
		this._list.Add("RuZhangMoney",new CTableColumn("RuZhangMoney","","Decimal",11));



		this._arraylist.Add("GuoWaiFare");
		_column_list.Add("GuoWaiFare","国外费用");
		this._list.Add("GuoWaiFare",new CTableColumn("GuoWaiFare","","Decimal",12));



		this._arraylist.Add("GuoWaiIsForeign");
		_column_list.Add("GuoWaiIsForeign","国外费用是否外币");
		this._list.Add("GuoWaiIsForeign",new CTableColumn("GuoWaiIsForeign","","Char",12));



		this._arraylist.Add("GuoNeiFare");
		_column_list.Add("GuoNeiFare","国内费用");
		this._list.Add("GuoNeiFare",new CTableColumn("GuoNeiFare","","Decimal",13));



		this._arraylist.Add("GuoNeiIsForeign");
		_column_list.Add("GuoNeiIsForeign","国内费用是否外币");
		this._list.Add("GuoNeiIsForeign",new CTableColumn("GuoNeiIsForeign","","Char",14));



		this._arraylist.Add("YaHuiFare");
		_column_list.Add("YaHuiFare","押汇利息");
		this._list.Add("YaHuiFare",new CTableColumn("YaHuiFare","","Decimal",15));



		this._arraylist.Add("YaHuiIsForeign");
		_column_list.Add("YaHuiIsForeign","押汇利息是否外币");
		this._list.Add("YaHuiIsForeign",new CTableColumn("YaHuiIsForeign","","Char",16));



		this._arraylist.Add("BankName");
		_column_list.Add("BankName","收汇银行");
		this._list.Add("BankName",new CTableColumn("BankName","","VarChar",17));



		this._arraylist.Add("BankAccount");
		_column_list.Add("BankAccount","银行帐号");
		this._list.Add("BankAccount",new CTableColumn("BankAccount","","VarChar",18));



		this._arraylist.Add("SlipStatus");
		_column_list.Add("SlipStatus","水单状态");
		this._list.Add("SlipStatus",new CTableColumn("SlipStatus","","Char",19));



		this._arraylist.Add("SlipStatusName");
		// Captions are not unique (SlipStatus and SlipStatusName share one, as do the operator and
		// salesman columns), so a column cannot be found from its caption.
		_column_list.Add("SlipStatusName","水单状态");
		this._list.Add("SlipStatusName",new CTableColumn("SlipStatusName","","VarChar",20));



		this._arraylist.Add("OpCode");
		_column_list.Add("OpCode","操作员");
		this._list.Add("OpCode",new CTableColumn("OpCode","","VarChar",21));



		this._arraylist.Add("OpName");
		_column_list.Add("OpName","操作员");
		this._list.Add("OpName",new CTableColumn("OpName","","VarChar",22));




		this._arraylist.Add("CustOpCode");
		_column_list.Add("CustOpCode","业务员");
		this._list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",23));



		this._arraylist.Add("CustOpName");
		_column_list.Add("CustOpName","业务员");
		this._list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",24));


		this._arraylist.Add("NowCustOpCode");
		_column_list.Add("NowCustOpCode","业务员");
		this._list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",25));



		this._arraylist.Add("TransOpCode");
		_column_list.Add("TransOpCode","转移业务员");
		this._list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",26));



		this._arraylist.Add("HandMan");
		_column_list.Add("HandMan","经手人");
		this._list.Add("HandMan",new CTableColumn("HandMan","","VarChar",27));



		this._arraylist.Add("Memo");
		_column_list.Add("Memo","备注");
		this._list.Add("Memo",new CTableColumn("Memo","","VarChar",28));



		this._arraylist.Add("FileStatus");
		_column_list.Add("FileStatus","附件状态");
		this._list.Add("FileStatus",new CTableColumn("FileStatus","","Char",29));



		this._arraylist.Add("LineColor");
		_column_list.Add("LineColor","记录颜色");
		this._list.Add("LineColor",new CTableColumn("LineColor","","Int",30));



		this._arraylist.Add("Status");
		_column_list.Add("Status","记录状态");
		this._list.Add("Status",new CTableColumn("Status","","Char",31));



		this._arraylist.Add("DtlCustStr");
		_column_list.Add("DtlCustStr","认领客户");
		this._list.Add("DtlCustStr",new CTableColumn("DtlCustStr","","VarChar",32));



		this._arraylist.Add("DtlCustIDStr1");
		_column_list.Add("DtlCustIDStr1","认领客户ID1");
		this._list.Add("DtlCustIDStr1",new CTableColumn("DtlCustIDStr1","","VarChar",33));



		this._arraylist.Add("DtlCustIDStr2");
		_column_list.Add("DtlCustIDStr2","认领客户ID2");
		this._list.Add("DtlCustIDStr2",new CTableColumn("DtlCustIDStr2","","VarChar",34));



		this._arraylist.Add("DtlClaimOpName");
		_column_list.Add("DtlClaimOpName","认领业务员");
		this._list.Add("DtlClaimOpName",new CTableColumn("DtlClaimOpName","","VarChar",35));



		this._arraylist.Add("HasRenling");
		_column_list.Add("HasRenling","已认领");
		this._list.Add("HasRenling",new CTableColumn("HasRenling","","Decimal",36));



		this._arraylist.Add("TobeRenling");
		_column_list.Add("TobeRenling","待认领");
		this._list.Add("TobeRenling",new CTableColumn("TobeRenling","","Decimal",37));



		this._arraylist.Add("HasCf");
		_column_list.Add("HasCf","已拆分");
		this._list.Add("HasCf",new CTableColumn("HasCf","","Decimal",38));



		this._arraylist.Add("TobeCf");
		_column_list.Add("TobeCf","待拆分");
		this._list.Add("TobeCf",new CTableColumn("TobeCf","","Decimal",39));

		
	}
	/// <summary>
	/// Each call returns a new object with its own column tables and an empty condition collection.
	/// </summary>
	public static CQueryPara_10093 Instance()
	{
		return new CQueryPara_10093();
	}

	#region CTableColumn
	/// <summary>
	/// Each getter builds a new CTableColumn with the same arguments as the constructor entry, so
	/// two reads give two distinct objects; these are meant as the column argument of Add.
	/// </summary>
	public static CTableColumn ID
	{
		get
		{
			return new CTableColumn("ID","","Int",1);
		}
	}
	public static CTableColumn BankSlipNo
	{
		get
		{
			return new CTableColumn("BankSlipNo","","VarChar",2);
		}
	}
	public static CTableColumn CustID
	{
		get
		{
			return new CTableColumn("CustID","","Int",3);
		}
	}
	public static CTableColumn CustName
	{
		get
		{
			return new CTableColumn("CustName","","VarChar",5);
		}
	}
	public static CTableColumn OccurDate
	{
		get
		{
			return new CTableColumn("OccurDate","","DateTime",6);
		}
	}
	public static CTableColumn MoneyKind
	{
		get
		{
			// Carries DictCurrency like the constructor entry for MoneyKind.
			return new CTableColumn("MoneyKind","DictCurrency","Int",7);
		}
	}
	public static CTableColumn RMBRatio
	{
		get
		{
			return new CTableColumn("RMBRatio","","Decimal",7);
		}
	}
	public static CTableColumn USDRatio
	{
		get
		{
			return new CTableColumn("USDRatio","","Decimal",8);
		}
	}
	public static CTableColumn ShouhuiMoney
	{
		get
		{
			return new CTableColumn("ShouhuiMoney","","Decimal",9);
		}
	}
	public static CTableColumn RuZhangMoney
	{
		get
		{
			return new CTableColumn("RuZhangMoney","","Decimal",11);
		}
	}
	public static CTableColumn GuoWaiFare
	{
		get
		{
			return new CTableColumn("GuoWaiFare","","Decimal",12);
		}
	}
	public static CTableColumn GuoWaiIsForeign
	{
		get
		{
			return new CTableColumn("GuoWaiIsForeign","","Char",12);
		}
	}
	public static CTableColumn GuoNeiFare
	{
		get
		{
			return new CTableColumn("GuoNeiFare","","Decimal",13);
		}
	}
	public static CTableColumn GuoNeiIsForeign
	{
		get
		{
			return new CTableColumn("GuoNeiIsForeign","","Char",14);
		}
	}
	public static CTableColumn YaHuiFare
	{
		get
		{
			return new CTableColumn("YaHuiFare","","Decimal",15);
		}
	}
	public static CTableColumn YaHuiIsForeign
	{
		get
		{
			return new CTableColumn("YaHuiIsForeign","","Char",16);
		}
	}
	public static CTableColumn BankName
	{
		get
		{
			return new CTableColumn("BankName","","VarChar",17);
		}
	}
	public static CTableColumn BankAccount
	{
		get
		{
			return new CTableColumn("BankAccount","","VarChar",18);
		}
	}
	public static CTableColumn SlipStatus
	{
		get
		{
			return new CTableColumn("SlipStatus","","Char",19);
		}
	}
	public static CTableColumn SlipStatusName
	{
		get
		{
			return new CTableColumn("SlipStatusName","","VarChar",20);
		}
	}
	public static CTableColumn OpCode
	{
		get
		{
			return new CTableColumn("OpCode","","VarChar",21);
		}
	}
	public static CTableColumn OpName
	{
		get
		{
			return new CTableColumn("OpName","","VarChar",22);
		}
	}
	public static CTableColumn CustOpCode
	{
		get
		{
			return new CTableColumn("CustOpCode","","VarChar",23);
		}
	}
	public static CTableColumn CustOpName
	{
		get
		{
			return new CTableColumn("CustOpName","","VarChar",24);
		}
	}
	public static CTableColumn NowCustOpCode
	{
		get
		{
			return new CTableColumn("NowCustOpCode","","VarChar",25);
		}
	}
	public static CTableColumn TransOpCode
	{
		get
		{
			return new CTableColumn("TransOpCode","","VarChar",26);
		}
	}
	public static CTableColumn HandMan
	{
		get
		{
			return new CTableColumn("HandMan","","VarChar",27);
		}
	}
	public static CTableColumn Memo
	{
		get
		{
			return new CTableColumn("Memo","","VarChar",28);
		}
	}
	public static CTableColumn FileStatus
	{
		get
		{
			return new CTableColumn("FileStatus","","Char",29);
		}
	}
	public static CTableColumn LineColor
	{
		get
		{
			return new CTableColumn("LineColor","","Int",30);
		}
	}
	public static CTableColumn Status
	{
		get
		{
			return new CTableColumn("Status","","Char",31);
		}
	}
	public static CTableColumn DtlCustStr
	{
		get
		{
			return new CTableColumn("DtlCustStr","","VarChar",32);
		}
	}
	public static CTableColumn DtlCustIDStr1
	{
		get
		{
			return new CTableColumn("DtlCustIDStr1","","VarChar",33);
		}
	}
	public static CTableColumn DtlCustIDStr2
	{
		get
		{
			return new CTableColumn("DtlCustIDStr2","","VarChar",34);
		}
	}
	public static CTableColumn DtlClaimOpName
	{
		get
		{
			return new CTableColumn("DtlClaimOpName","","VarChar",35);
		}
	}
	public static CTableColumn HasRenling
	{
		get
		{
			return new CTableColumn("HasRenling","","Decimal",36);
		}
	}
	public static CTableColumn TobeRenling
	{
		get
		{
			return new CTableColumn("TobeRenling","","Decimal",37);
		}
	}
	public static CTableColumn HasCf
	{
		get
		{
			return new CTableColumn("HasCf","","Decimal",38);
		}
	}
	public static CTableColumn TobeCf
	{
		get
		{
			return new CTableColumn("TobeCf","","Decimal",39);
		}
	}


	#endregion CTableColumn


	/// <summary>
	/// Records a filter condition for v_BankSlip; the value text later goes into the where clause
	/// as given.
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
	{
		this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));

	}

	/// <summary>
	/// As with the other type, the int is cast to OperationMark without checking that it names a
	/// defined member.
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_columnvalue,int v_operation)
	{
		this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));

	}

	/// <summary>
	/// Records a display column that Query emits as "Name as alias".
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_showcolumname)
	{
		this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
	}

	/// <summary>
	/// Records a display column whose alias comes from CQueryShowPara.Instance.
	/// </summary>
	public override void Add(CTableColumn v_columnname)
	{
		this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
	}


	/// <summary>
	/// Uses a connection from the environment's current connection string and disposes it when the
	/// inner Query returns.
	/// </summary>
	public override DataTable Query(string v_sort)
	{
		using (SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			return this.Query(v_sort,v_connection);
		}
	}

	/// <summary>
	/// Builds a complete statement against v_BankSlip, adds v_sort verbatim after a space, and runs
	/// it on the given connection.
	/// </summary>
	public override DataTable Query(string v_sort,SqlConnection v_connection)
	{
		StringBuilder v_showsql=new StringBuilder();
		StringBuilder v_wheresql=new StringBuilder();

		//显示字段
		string[] v_showkey=this.ParaDescription.ShowKeys;
		
		//条件字段
		string[] v_wherekey=this.ParaDescription.WhereKeys;

		if(v_showkey.Length>0)
		{
			v_showsql.Append("select ");
			for(int i=0;i<v_showkey.Length;i++)
			{
				CQueryShowPara p=this.ParaDescription.GetShowPara(v_showkey[i]);
				v_showsql.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
			}
			// Removes the comma left after the last column alias.
			v_showsql.Remove(v_showsql.Length-1,1);

			// The view name is written here directly, not taken from _viewname.
			v_showsql.Append(" from v_BankSlip with (nolock) ");
			
		}
		else
		{
			v_showsql.Append("select * from v_BankSlip with (nolock) ");
		}
		
		
		// Conditions are joined with "and"; for example, CustID and SlipStatus give "CustID = 5
		// and SlipStatus = 'A' " after the cut.
		if(v_wherekey.Length>0)
		{
			v_wheresql.Append(" where ");
			
			for(int i=0;i<v_wherekey.Length;i++)
			{
				CQueryWherePara p=this.ParaDescription.GetWherePara(v_wherekey[i]);
				v_wheresql.Append(p.ColumName.Name+" "+ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
			}
			
			// Four characters, "and ", are removed, so one space remains before any OtherWhere or
			// the sort.
			v_wheresql.Remove(v_wheresql.Length-4,4);
		}		
		//追加OtherWhere字段
		if(this.OtherWhere.Trim()!="")
		{
			// OtherWhere is either added with "and" or starts the where clause when there are no
			// structured conditions.
			if(v_wheresql.Length>0)
			{
				v_wheresql.Append(" and "+this.OtherWhere);
			}
			else
			{
				v_wheresql.Append(" where "+this.OtherWhere);
			}
		}
		string  v_sql=v_showsql.ToString()+v_wheresql.ToString()+" "+v_sort;
			
		CSqlServerDataQueryAcess dao = CSqlServerDataQueryAcess.Instance();
		DataTable t = dao.Run(v_sql,v_connection);
		
		return t;
	}

	/// <summary>
	/// The wrapper owns the connection; the count comes from the inner overload.
	/// </summary>
	public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
	{
		o_allrecord_cnt=0;
		using (SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
	}

	public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
	{
		// Assigned before the ref pass to Run, as C# requires for ref arguments.
		o_allrecord_cnt=0;
		// The direction word goes on the end of v_sort; none adds nothing.
		if(v_orderdirection != OrderDirection.none)
		{
			if(v_orderdirection == OrderDirection.desc)
			{
				v_sort=v_sort+" desc";
			}
			else
			{
				v_sort=v_sort+" asc";
			}
		}

		StringBuilder v_showsql=new StringBuilder();
		StringBuilder v_wheresql=new StringBuilder();
		

		//显示字段
		string[] v_showkey=this.ParaDescription.ShowKeys;
		
		//条件字段
		string[] v_wherekey=this.ParaDescription.WhereKeys;

		
		// Only the column list is built here, with no select or from, because the view name
		// travels separately to Run.
		if(v_showkey.Length>0)
		{
			
			for(int i=0;i<v_showkey.Length;i++)
			{
				CQueryShowPara p=this.ParaDescription.GetShowPara(v_showkey[i]);
				v_showsql.Append(p.ColumName.Name+" as "+p.ShowColumName+",");
			}
			v_showsql.Remove(v_showsql.Length-1,1);
		}
		else
		{
			v_showsql.Append("*");
		}
		
		
		if(v_wherekey.Length>0)
		{
			for(int i=0;i<v_wherekey.Length;i++)
			{
				CQueryWherePara p=this.ParaDescription.GetWherePara(v_wherekey[i]);
				v_wheresql.Append(p.ColumName.Name+" "+ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
			}
			
			// Cuts the trailing "and " in the same way as the unpaged path.
			v_wheresql.Remove(v_wheresql.Length-4,4);
		}		
		//追加OtherWhere字段
		if(this.OtherWhere.Trim()!="")
		{
			if(v_wheresql.Length>0)
			{
				v_wheresql.Append(" and "+this.OtherWhere);
			}
			else
			{
				// OtherWhere goes in without a keyword when it is the only condition.
				v_wheresql.Append(this.OtherWhere);
			}
		}
				
		// Passes "v_BankSlip" as the table argument along with the keyword-free pieces and paging
		// figures; o_allrecord_cnt is filled by Run through ref.
		DataTable t = CSqlServerDataQueryAcess.Instance().Run("v_BankSlip",v_wheresql.ToString(),v_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
		
		return t;
		
	}
	
}



}

/*
 * Describes two SQL Server views, V_PaymentReg and V_BankSlip_Claim, as queryable column sets and
 * turns recorded entries into SELECT text. Each class registers its view's columns in its
 * constructor and records select-list and where entries through its Add overloads. Its Query
 * overloads build SQL from the keys in the inherited ParaDescription plus the free-form OtherWhere
 * text. Unpaged queries build one complete statement, while paged queries hand the view name,
 * select list, where text and sort separately to a Run overload that also reports a total row
 * count.
 */
namespace PelteVio.Pay
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Data.SqlClient;
	using System.Text;
	using EvlaRa.DataLib;
	using EvlaRa.WebAppPlat;
	
	/// <summary>
	/// Query description for V_PaymentReg: get one through Instance, add columns and conditions,
	/// then call a Query overload.
	/// </summary>
	public class CQueryPara_180045 : CQueryParaBase
	{
		/// <summary>
		/// Each access builds a new CTableColumn from the column name, an empty second value, the
		/// SQL type name and the ordinal, the same values the constructor stores under this name.
		/// </summary>
		public static CTableColumn PaymentRegID
		{
			get{return new CTableColumn("PaymentRegID","","Int",1);}
		}
		public static CTableColumn PaymentRegNo
		{
			get{return new CTableColumn("PaymentRegNo","","VarChar",2);}
		}
		public static CTableColumn OccurDate
		{
			get{return new CTableColumn("OccurDate","","DateTime",3);}
		}
		public static CTableColumn CustID
		{
			get{return new CTableColumn("CustID","","Int",4);}
		}
		public static CTableColumn CustNo
		{
			get{return new CTableColumn("CustNo","","VarChar",5);}
		}
		public static CTableColumn BankID
		{
			get{return new CTableColumn("BankID","","Int",6);}
		}
		public static CTableColumn BankName
		{
			get{return new CTableColumn("BankName","","VarChar",7);}
		}
		public static CTableColumn BandAccount
		{
			get{return new CTableColumn("BandAccount","","VarChar",8);}
		}
		public static CTableColumn MoneyKind
		{
			get{return new CTableColumn("MoneyKind","","Int",9);}
		}
		public static CTableColumn OccurMoney
		{
			get{return new CTableColumn("OccurMoney","","Decimal",10);}
		}
		public static CTableColumn OpCode
		{
			get{return new CTableColumn("OpCode","","VarChar",11);}
		}
		public static CTableColumn OpName
		{
			get{return new CTableColumn("OpName","","VarChar",12);}
		}
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Char",13);}
		}
		public static CTableColumn CustName
		{
			get{return new CTableColumn("CustName","","VarChar",14);}
		}

		/// <summary>
		/// Private, so callers go through Instance. Fills three collections: _arraylist keeps the
		/// registration order (ordinals 1 to 14), _column_list maps each column name to its display
		/// caption, and _list maps it to a CTableColumn equal to the matching static property.
		/// Hashtable.Add throws ArgumentException on a repeated key, so each name can be registered
		/// only once.
		/// </summary>
		private CQueryPara_180045()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "V_PaymentReg";
			_arraylist.Add("PaymentRegID");
			_column_list.Add("PaymentRegID","ID");
			_list.Add("PaymentRegID",new CTableColumn("PaymentRegID","","Int",1));
			_arraylist.Add("PaymentRegNo");
			_column_list.Add("PaymentRegNo","付款登记编号");
			_list.Add("PaymentRegNo",new CTableColumn("PaymentRegNo","","VarChar",2));
			_arraylist.Add("OccurDate");
			_column_list.Add("OccurDate","付款日期");
			_list.Add("OccurDate",new CTableColumn("OccurDate","","DateTime",3));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",4));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编号");
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",5));
			_arraylist.Add("BankID");
			_column_list.Add("BankID","银行ID");
			_list.Add("BankID",new CTableColumn("BankID","","Int",6));
			_arraylist.Add("BankName");
			_column_list.Add("BankName","银行名称");
			_list.Add("BankName",new CTableColumn("BankName","","VarChar",7));
			_arraylist.Add("BandAccount");
			_column_list.Add("BandAccount","银行帐号");
			_list.Add("BandAccount",new CTableColumn("BandAccount","","VarChar",8));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","","Int",9));
			_arraylist.Add("OccurMoney");
			_column_list.Add("OccurMoney","发生金额");
			_list.Add("OccurMoney",new CTableColumn("OccurMoney","","Decimal",10));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",11));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员名");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",12));
			_arraylist.Add("Status");
			// Status uses its own name as its caption.
			_column_list.Add("Status","Status");
			_list.Add("Status",new CTableColumn("Status","","Char",13));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",14));
		}

		/// <summary>
		/// Builds a new object on every call, so two callers never share the same instance.
		/// </summary>
		public static CQueryPara_180045 Instance()
		{
			return new CQueryPara_180045();
		}

		/// <summary>
		/// Records a where entry. The value is later written into the SQL text exactly as given, so
		/// a string or character value must carry its own quotes, for example "'A'" for Status.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Takes the operator as an int. The C# cast to OperationMark does not check that the
		/// number names a defined member, so the number reaches ConvertOperationMark unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Records a select-list entry whose alias is v_showcolumname. Query writes the alias after
		/// "as" exactly as given, so it must be a plain identifier or carry its own brackets.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records a select-list entry with no explicit alias; CQueryShowPara decides what
		/// ShowColumName then holds.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// The using block disposes the connection after the inner Query returns or throws.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}
		/// <summary>
		/// Builds one statement: the select list, an optional where clause, then v_sort after a
		/// single space. No ORDER BY keyword is added, so v_sort must be empty or a complete clause
		/// such as "order by OccurDate desc".
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder sql=new StringBuilder();
			StringBuilder wheresql=new StringBuilder();
			string[] covar_showkeys=ParaDescription.ShowKeys;
			string[] covar_wherekeys=ParaDescription.WhereKeys;
			if (covar_showkeys.Length>0)
			{
				sql.Append("select ");
				for (int i=0;i<covar_showkeys.Length;i++)
				{
					CQueryShowPara covar_para=ParaDescription.GetShowPara(covar_showkeys[i]);
					// Each entry becomes "Name as Alias,".
					sql.Append(covar_para.ColumName.Name+" as "+covar_para.ShowColumName+",");
				}
				// Removes the trailing comma left by the loop; two entries give "select CustNo as
				// No,CustName as Name".
				sql.Remove(sql.Length-1,1);
				// The nolock table hint makes SQL Server read the view without taking shared
				// locks.
				sql.Append(" from V_PaymentReg with (nolock) ");
			}
		else
			{
				// With no show entries, every column of the view is selected.
				sql.Append("select * from V_PaymentReg with (nolock) ");
			}
			if (covar_wherekeys.Length>0)
			{
				wheresql.Append(" where ");
				for (int i=0;i<covar_wherekeys.Length;i++)
				{
					CQueryWherePara covar_para=ParaDescription.GetWherePara(covar_wherekeys[i]);
					// The conditions are joined with " and ", and ColumValue goes in exactly as
					// stored.
					wheresql.Append(covar_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(covar_para.Operation)+" "+covar_para.ColumValue+" and ");
				}
				// Removes the final "and " (four characters) and leaves a trailing space. For
				// CustID with value 5 and Status with value 'A', where both operators convert to
				// "=", the result is " where CustID = 5 and Status = 'A' ".
				wheresql.Remove(wheresql.Length-4,4);
			}
			// Trim is used only for the emptiness test, and the untrimmed OtherWhere text is
			// appended. It joins the structured conditions with " and ", or opens the where clause
			// itself when there are none.
			if (OtherWhere.Trim()!="")
			{
				if (wheresql.Length>0)
				{
					wheresql.Append(" and "+OtherWhere);
				}
				else
				{
					wheresql.Append(" where "+OtherWhere);
				}
			}
			// The final text is the select part, then the where part, then a space and v_sort.
			DataTable value=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sql.ToString()+wheresql.ToString()+" "+v_sort,v_connection);
			return value;
		}
		/// <summary>
		/// The count is zeroed here, and the inner call assigns it again.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using (SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		/// <summary>
		/// Builds fragments without SQL keywords. Run gets the view name, the where text without
		/// "where", the select list without "select", the sort text, the page size, the page index,
		/// the connection and the count by ref.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Run takes the count by ref, and C# requires a ref argument to be definitely
			// assigned, which this zeroing provides.
			o_allrecord_cnt=0;
			// The direction is appended to the sort text: "OccurDate" with desc becomes "OccurDate
			// desc". With none, v_sort is left as the caller wrote it.
			if (v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			StringBuilder sql=new StringBuilder();
			StringBuilder wheresql=new StringBuilder();
			string[] covar_showkeys=ParaDescription.ShowKeys;
			string[] covar_wherekeys=ParaDescription.WhereKeys;
			if (covar_showkeys.Length>0)
			{
				for (int i=0;i<covar_showkeys.Length;i++)
				{
					CQueryShowPara covar_para=ParaDescription.GetShowPara(covar_showkeys[i]);
					sql.Append(covar_para.ColumName.Name+" as "+covar_para.ShowColumName+",");
				}
				sql.Remove(sql.Length-1,1);
			}
		else
			{
				// With no show entries, the select fragment is just "*".
				sql.Append("*");
			}
			if (covar_wherekeys.Length>0)
			{
				for (int i=0;i<covar_wherekeys.Length;i++)
				{
					CQueryWherePara covar_para=ParaDescription.GetWherePara(covar_wherekeys[i]);
					wheresql.Append(covar_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(covar_para.Operation)+" "+covar_para.ColumValue+" and ");
				}
				// Removes the last "and " just as the unpaged query does, but no "where" prefix
				// was written.
				wheresql.Remove(wheresql.Length-4,4);
			}
			if (OtherWhere.Trim()!="")
			{
				if (wheresql.Length>0)
				{
					wheresql.Append(" and "+OtherWhere);
				}
				else
				{
					// Unlike the unpaged query, OtherWhere stands alone here with no " where "
					// prefix, because the where text goes to Run without its keyword.
					wheresql.Append(OtherWhere);
				}
			}
			// The view name is passed as a separate argument rather than written into the SQL
			// text.
			DataTable value=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_PaymentReg",wheresql.ToString(),sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return value;
		}
	}

	/// <summary>
	/// Same pattern for V_BankSlip_Claim, with eleven columns at ordinals 1 to 11.
	/// </summary>
	public class CQueryPara_180050 : CQueryParaBase
	{
		/// <summary>
		/// Like the other column properties, this returns a new object on every access.
		/// </summary>
		public static CTableColumn ID
		{
			get{return new CTableColumn("ID","","Int",1);}
		}
		public static CTableColumn BankSlipID
		{
			get{return new CTableColumn("BankSlipID","","Int",2);}
		}
		public static CTableColumn CustID
		{
			get{return new CTableColumn("CustID","","Int",3);}
		}
		public static CTableColumn CustName
		{
			get{return new CTableColumn("CustName","","VarChar",4);}
		}
		public static CTableColumn AssignBill
		{
			get{return new CTableColumn("AssignBill","","Char",5);}
		}
		public static CTableColumn OccurDate
		{
			get{return new CTableColumn("OccurDate","","DateTime",6);}
		}
		public static CTableColumn OpCode
		{
			get{return new CTableColumn("OpCode","","VarChar",7);}
		}
		public static CTableColumn OpName
		{
			get{return new CTableColumn("OpName","","VarChar",8);}
		}
		public static CTableColumn CustOpCode
		{
			get{return new CTableColumn("CustOpCode","","VarChar",9);}
		}
		public static CTableColumn CustOpName
		{
			get{return new CTableColumn("CustOpName","","VarChar",10);}
		}
		public static CTableColumn ClaimStatus
		{
			get{return new CTableColumn("ClaimStatus","","Char",11);}
		}

		/// <summary>
		/// Registers the eleven columns in the same three collections. Captions need not be unique,
		/// and OpCode shares its caption with OpName, as CustOpCode does with CustOpName; only the
		/// keys must differ.
		/// </summary>
		private CQueryPara_180050()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "V_BankSlip_Claim";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("BankSlipID");
			_column_list.Add("BankSlipID","水单ID");
			_list.Add("BankSlipID",new CTableColumn("BankSlipID","","Int",2));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",3));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",4));
			_arraylist.Add("AssignBill");
			_column_list.Add("AssignBill","关联发票");
			_list.Add("AssignBill",new CTableColumn("AssignBill","","Char",5));
			_arraylist.Add("OccurDate");
			_column_list.Add("OccurDate","认领日期");
			_list.Add("OccurDate",new CTableColumn("OccurDate","","DateTime",6));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",7));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",8));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",9));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",10));
			_arraylist.Add("ClaimStatus");
			_column_list.Add("ClaimStatus","认领状态");
			_list.Add("ClaimStatus",new CTableColumn("ClaimStatus","","Char",11));
		}

		/// <summary>
		/// Returns a new instance on every call.
		/// </summary>
		public static CQueryPara_180050 Instance()
		{
			return new CQueryPara_180050();
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast to OperationMark without a range check, as in the other class.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Disposes its own connection after the inner Query returns or throws.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}
		/// <summary>
		/// As with V_PaymentReg, v_sort must be empty or a complete ORDER BY clause, because it is
		/// appended after one space.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder sql=new StringBuilder();
			StringBuilder wheresql=new StringBuilder();
			string[] covar_showkeys=ParaDescription.ShowKeys;
			string[] covar_wherekeys=ParaDescription.WhereKeys;
			if (covar_showkeys.Length>0)
			{
				sql.Append("select ");
				for (int i=0;i<covar_showkeys.Length;i++)
				{
					CQueryShowPara covar_para=ParaDescription.GetShowPara(covar_showkeys[i]);
					sql.Append(covar_para.ColumName.Name+" as "+covar_para.ShowColumName+",");
				}
				sql.Remove(sql.Length-1,1);
				// Closes the select list and names V_BankSlip_Claim with the nolock hint.
				sql.Append(" from V_BankSlip_Claim with (nolock) ");
			}
		else
			{
				sql.Append("select * from V_BankSlip_Claim with (nolock) ");
			}
			if (covar_wherekeys.Length>0)
			{
				wheresql.Append(" where ");
				for (int i=0;i<covar_wherekeys.Length;i++)
				{
					CQueryWherePara covar_para=ParaDescription.GetWherePara(covar_wherekeys[i]);
					wheresql.Append(covar_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(covar_para.Operation)+" "+covar_para.ColumValue+" and ");
				}
				// Removes the final "and " and keeps the trailing space, for example " where
				// ClaimStatus = '1' " when the operator converts to "=".
				wheresql.Remove(wheresql.Length-4,4);
			}
			if (OtherWhere.Trim()!="")
			{
				if (wheresql.Length>0)
				{
					wheresql.Append(" and "+OtherWhere);
				}
				else
				{
					// With no structured conditions, OtherWhere opens the where clause.
					wheresql.Append(" where "+OtherWhere);
				}
			}
			DataTable value=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sql.ToString()+wheresql.ToString()+" "+v_sort,v_connection);
			return value;
		}
		/// <summary>
		/// Zeroes the count and then delegates with a connection built from the current
		/// environment's connection string.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using (SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// A direction other than none appends " desc" or " asc" to v_sort before it reaches
			// Run.
			if (v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			StringBuilder sql=new StringBuilder();
			StringBuilder wheresql=new StringBuilder();
			string[] covar_showkeys=ParaDescription.ShowKeys;
			string[] covar_wherekeys=ParaDescription.WhereKeys;
			if (covar_showkeys.Length>0)
			{
				for (int i=0;i<covar_showkeys.Length;i++)
				{
					CQueryShowPara covar_para=ParaDescription.GetShowPara(covar_showkeys[i]);
					sql.Append(covar_para.ColumName.Name+" as "+covar_para.ShowColumName+",");
				}
				sql.Remove(sql.Length-1,1);
			}
		else
			{
				// With no show entries, the select fragment is just "*".
				sql.Append("*");
			}
			if (covar_wherekeys.Length>0)
			{
				for (int i=0;i<covar_wherekeys.Length;i++)
				{
					CQueryWherePara covar_para=ParaDescription.GetWherePara(covar_wherekeys[i]);
					wheresql.Append(covar_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(covar_para.Operation)+" "+covar_para.ColumValue+" and ");
				}
				wheresql.Remove(wheresql.Length-4,4);
			}
			if (OtherWhere.Trim()!="")
			{
				if (wheresql.Length>0)
				{
					wheresql.Append(" and "+OtherWhere);
				}
				else
				{
					// Without structured conditions, OtherWhere is passed to Run with no where
					// keyword.
					wheresql.Append(OtherWhere);
				}
			}
			// Run reports the total row count for the where text through the ref argument.
			DataTable value=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_BankSlip_Claim",wheresql.ToString(),sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return value;
		}
	}
}

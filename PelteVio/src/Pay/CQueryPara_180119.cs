/*
 * Builds and runs read queries against the SQL Server view V_PaymentInStoreJHFK, describing its
 * seventeen columns as CTableColumn values. A caller gets a new object from Instance, registers
 * output columns and filter conditions through the Add overloads, and then calls one of the Query
 * overloads. The unpaged path writes a complete select statement itself. The paged path only
 * prepares a column list, a condition body and a sort string, and passes them with the view name
 * to the data access Run method. The overloads that take no connection create one from the
 * environment's connection string and dispose it once the inner Query returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;
namespace PelteVio.Pay
{

	/// <summary>
	/// The static properties and the constructor describe the same seventeen columns with matching
	/// name, second argument, SQL type name and ordinal 1 to 17, so a change to one must be
	/// mirrored in the other.
	/// </summary>
	public class CQueryPara_180119:EvlaRa.DataLib.CQueryParaBase
	{
		#region 静态属性

 
		/// <summary>
		/// Every getter builds a new CTableColumn on each read rather than returning a cached one;
		/// the arguments are column name, an empty second value, the type name and the ordinal.
		/// </summary>
		public static CTableColumn StockId
		{
			get
			{
				return new CTableColumn("StockId","","Int",1);
			}
		}
 
		public static CTableColumn StockNo
		{
			get
			{
				return new CTableColumn("StockNo","","VarChar",2);
			}
		}
 
		public static CTableColumn ContractId
		{
			get
			{
				return new CTableColumn("ContractId","","Int",3);
			}
		}
 
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo","","VarChar",4);
			}
		}
 
		public static CTableColumn CustId
		{
			get
			{
				return new CTableColumn("CustId","","Int",5);
			}
		}
 
		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName","","VarChar",6);
			}
		}
 
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice","","Decimal",7);
			}
		}
 
		public static CTableColumn LjPay
		{
			get
			{
				return new CTableColumn("LjPay","","Decimal",8);
			}
		}
 
		public static CTableColumn Payrest
		{
			get
			{
				return new CTableColumn("Payrest","","Decimal",9);
			}
		}
 
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","","VarChar",10);
			}
		}
 
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName","","VarChar",11);
			}
		}
 
		public static CTableColumn WTID
		{
			get
			{
				return new CTableColumn("WTID","","Int",12);
			}
		}
 
		public static CTableColumn WTCustName
		{
			get
			{
				return new CTableColumn("WTCustName","","VarChar",13);
			}
		}
 
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",14);
			}
		}
 
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",15);
			}
		}
 
		/// <summary>
		/// TransOpCode and NowCustOpCode are the only columns here whose second argument is
		/// "DictUser" instead of an empty string.
		/// </summary>
		public static CTableColumn TransOpCode
		{
			get
			{
				return new CTableColumn("TransOpCode","DictUser","VarChar",16);
			}
		}
 
		public static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode","DictUser","VarChar",17);
			}
		}
		#endregion

		#region 私有构造方法
		/// <summary>
		/// Private, so Instance is the only way to create the object; it fills three parallel
		/// collections keyed by column name: _arraylist keeps declaration order, _column_list maps
		/// each name to its Chinese caption, and _list maps it to a CTableColumn equal to the
		/// matching static property.
		/// </summary>
		private CQueryPara_180119()
		{
			_propertycollection   = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list                 = new System.Collections.Hashtable();
			_column_list          = new System.Collections.Hashtable();
			_arraylist            = new System.Collections.ArrayList();
			// The Query methods below repeat this view name as a literal, so renaming the view
			// means changing both places.
			_viewname             = "V_PaymentInStoreJHFK";

			// Hashtable.Add throws ArgumentException on a duplicate key, so each column name may
			// appear only once in this sequence.
			_arraylist.Add("StockId");
			_column_list.Add("StockId","采购合同Id");
			_list.Add("StockId",new EvlaRa.DataLib.CTableColumn("StockId","","Int",1));
			_arraylist.Add("StockNo");
			_column_list.Add("StockNo","采购合同编号");
			_list.Add("StockNo",new EvlaRa.DataLib.CTableColumn("StockNo","","VarChar",2));
			_arraylist.Add("ContractId");
			_column_list.Add("ContractId","外销合同Id");
			_list.Add("ContractId",new EvlaRa.DataLib.CTableColumn("ContractId","","Int",3));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","外销合同号");
			_list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",4));
			_arraylist.Add("CustId");
			_column_list.Add("CustId","供货商代码");
			_list.Add("CustId",new EvlaRa.DataLib.CTableColumn("CustId","","Int",5));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","供货商名称");
			_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",6));
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","实际入库金额");
			_list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",7));
			_arraylist.Add("LjPay");
			_column_list.Add("LjPay","累计付款金额");
			_list.Add("LjPay",new EvlaRa.DataLib.CTableColumn("LjPay","","Decimal",8));
			_arraylist.Add("Payrest");
			_column_list.Add("Payrest","未付金额");
			_list.Add("Payrest",new EvlaRa.DataLib.CTableColumn("Payrest","","Decimal",9));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员代码");
			_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",10));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",11));
			_arraylist.Add("WTID");
			_column_list.Add("WTID","委托方ID");
			_list.Add("WTID",new EvlaRa.DataLib.CTableColumn("WTID","","Int",12));
			_arraylist.Add("WTCustName");
			_column_list.Add("WTCustName","委托方");
			_list.Add("WTCustName",new EvlaRa.DataLib.CTableColumn("WTCustName","","VarChar",13));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员代码");
			_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",14));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员名称");
			_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",15));
			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode","转移业务员");
			_list.Add("TransOpCode",new EvlaRa.DataLib.CTableColumn("TransOpCode","DictUser","VarChar",16));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new EvlaRa.DataLib.CTableColumn("NowCustOpCode","DictUser","VarChar",17));
		}
		
		/// <summary>
		/// Each call runs the private constructor again and returns a new object.
		/// </summary>
		public static CQueryPara_180119 Instance()
		{
			return new CQueryPara_180119();
		}
		#endregion

		#region 构建查询条件
		/// <summary>
		/// Wraps the column, its value as text and the comparison in a CQueryWherePara, the type
		/// the Query methods render as name, operator and value.
		/// </summary>
		public  override void Add(CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		/// <summary>
		/// Same as the OperationMark overload; the cast accepts any int, including values no enum
		/// member defines, and passes it on unchanged.
		/// </summary>
		public   override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
		/// <summary>
		/// Registers an output column whose alias the Query methods write after "as" with no
		/// quoting added in this class.
		/// </summary>
		public  override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		public   override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		#endregion

		#region 重载的构建查询方法
		/// <summary>
		/// The using block disposes the connection as soon as the inner Query returns its
		/// DataTable, or throws.
		/// </summary>
		public  override System.Data.DataTable Query(string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}
		}
		
		/// <summary>
		/// Assembles one SQL string: the select list in ShowKeys order, the conditions in WhereKeys
		/// order joined with "and", then OtherWhere, then a space and v_sort as given. No "order
		/// by" is written here, so v_sort must carry it or be empty.
		/// </summary>
		public   override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			

			System.Text.StringBuilder v_showsqlpart=new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresqlpart=new System.Text.StringBuilder();


			string[] v_showarray=this.ParaDescription.ShowKeys;
			string[] v_wherearray=this.ParaDescription.WhereKeys;

			// With no output columns registered, the query falls back to every column of the view.
			if(v_showarray.Length>0)
			{
				v_showsqlpart.Append("select ");
				for(int i=0;i<v_showarray.Length;i++)
				{
					CQueryShowPara para=this.ParaDescription.GetShowPara(v_showarray[i]);
					v_showsqlpart.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				// Drops the trailing comma, so "StockNo as No,CustName as Cust," becomes "StockNo
				// as No,CustName as Cust".
				v_showsqlpart.Remove(v_showsqlpart.Length-1,1);
				v_showsqlpart.Append(" from V_PaymentInStoreJHFK with (nolock) ");
			}
			else
			{
				v_showsqlpart.Append("select * from V_PaymentInStoreJHFK with (nolock) ");
			}
			
			if(v_wherearray.Length>0)
			{
				v_wheresqlpart.Append(" where ");
				for(int i=0;i<v_wherearray.Length;i++)
				{
					CQueryWherePara para=this.ParaDescription.GetWherePara(v_wherearray[i]);
					// ColumValue is inserted as stored in the parameter, with no quoting added
					// here.
					v_wheresqlpart.Append(para.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				// Each condition ends with " and " (five characters) but only four are removed, so
				// "StockId <op> 5 and " becomes "StockId <op> 5 " with the space kept.
				v_wheresqlpart.Remove(v_wheresqlpart.Length-4,4);
			}
			
			// OtherWhere is joined with " and " when conditions exist and otherwise opens the
			// clause with " where ". Trim is called on it directly, so a null OtherWhere would
			// throw.
			if(this.OtherWhere.Trim()!="")
			{
				if(v_wheresqlpart.Length>0)
				{
					v_wheresqlpart.Append(" and "+OtherWhere);
				}
				else
				{
					v_wheresqlpart.Append(" where "+OtherWhere);
				}
			}
			
			// The caller's connection is passed straight to Run and is not disposed in this
			// overload.
			System.Data.DataTable v_table=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showsqlpart.ToString()+v_wheresqlpart.ToString()+" "+v_sort,v_connection);

			return v_table;
		}
		
		/// <summary>
		/// The count comes back through the out parameter of the inner call.
		/// </summary>
		public  override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(System.Data.SqlClient.SqlConnection connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}
		
		public  override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			// An out parameter must be definitely assigned before it can be passed by ref to Run
			// at the end.
			o_allrecord_cnt=0;
			// OrderDirection.none leaves v_sort untouched; desc appends " desc" and any other
			// value " asc", so "StockNo" with desc becomes "StockNo desc".
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}

			System.Text.StringBuilder v_showsqlpart=new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresqlpart=new System.Text.StringBuilder();


			string[] v_showarray=this.ParaDescription.ShowKeys;
			string[] v_wherearray=this.ParaDescription.WhereKeys;

			// Unlike the unpaged overload, neither select nor from is written here: only the
			// column list or "*" is built, and Run receives the view name separately.
			if(v_showarray.Length>0)
			{
				for(int i=0;i<v_showarray.Length;i++)
				{
					CQueryShowPara para=this.ParaDescription.GetShowPara(v_showarray[i]);
					v_showsqlpart.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				v_showsqlpart.Remove(v_showsqlpart.Length-1,1);
			}
			else
			{
				v_showsqlpart.Append("*");
			}
			
			if(v_wherearray.Length>0)
			{
				for(int i=0;i<v_wherearray.Length;i++)
				{
					CQueryWherePara para=this.ParaDescription.GetWherePara(v_wherearray[i]);
					v_wheresqlpart.Append(para.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				v_wheresqlpart.Remove(v_wheresqlpart.Length-4,4);
			}
			
			// No "where" keyword is written in this form, so when no conditions are registered,
			// OtherWhere alone becomes the whole condition text.
			if(this.OtherWhere.Trim()!="")
			{
				if(v_wheresqlpart.Length>0)
				{
					v_wheresqlpart.Append(" and "+OtherWhere);
				}
				else
				{
					v_wheresqlpart.Append(OtherWhere);
				}
			}
			
			// Run gets the view name, condition body, column list, sort, page size, page index and
			// connection, and o_allrecord_cnt goes by ref so Run can write the count back.
			System.Data.DataTable v_table=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_PaymentInStoreJHFK",v_wheresqlpart.ToString(),v_showsqlpart.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return v_table;
		}
		#endregion
	}
}

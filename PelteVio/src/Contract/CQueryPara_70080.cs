/*
 * Describes the thirty columns of the vo_Contract_Cust view and turns registered display and
 * filter parameters into SQL Server queries against it. A caller gets an object from Instance,
 * registers columns to show and conditions to filter on through the Add overloads, may set
 * OtherWhere, then calls a Query overload. The constructor records each column three ways: in
 * display order, with a display label, and as a CTableColumn keyed by name, matching the static
 * column properties. The Query methods read the registered parameters back through
 * ParaDescription, build the column list and where clause as text, and pass them to the SQL Server
 * access layer, either as one statement or, for paging, as separate pieces together with the view
 * name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;


namespace PelteVio.Contract
{
	/// <summary>
	/// Query parameter object bound to the vo_Contract_Cust view; column names, types and ordinals
	/// here must agree with the entries the constructor builds.
	/// </summary>
	public class CQueryPara_70080 : CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, from the name, a
		/// dictionary name (empty when there is none), the SQL type and an ordinal running 1 to 30
		/// in declaration order.
		/// </summary>
		public static CTableColumn DetailID
		{
get{return new CTableColumn("DetailID" ,"" , "VarChar" , 1);}
		}
		public static CTableColumn ShippingDate
		{
get{return new CTableColumn("ShippingDate" ,"" , "DateTime" , 2);}
		}
		public static CTableColumn ID
		{
get{return new CTableColumn("ID" ,"" , "Int" , 3);}
		}
		public static CTableColumn ParentID
		{
get{return new CTableColumn("ParentID" ,"" , "Int" , 4);}
		}
		public static CTableColumn CustNo
		{
get{return new CTableColumn("CustNo" ,"" , "VarChar" , 5);}
		}
		public static CTableColumn Shortname
		{
get{return new CTableColumn("Shortname" ,"" , "VarChar" , 6);}
		}
		public static CTableColumn CustName
		{
get{return new CTableColumn("CustName" ,"" , "VarChar" , 7);}
		}
		public static CTableColumn Address
		{
get{return new CTableColumn("Address" ,"" , "VarChar" , 8);}
		}
		public static CTableColumn ZipCode
		{
get{return new CTableColumn("ZipCode" ,"" , "VarChar" , 9);}
		}
		public static CTableColumn TelNo
		{
get{return new CTableColumn("TelNo" ,"" , "VarChar" , 10);}
		}
		public static CTableColumn FaxNo
		{
get{return new CTableColumn("FaxNo" ,"" , "VarChar" , 11);}
		}
		public static CTableColumn Country
		{
// One of the columns that carries a dictionary name ("DictCountry") instead of an empty string in
// the second argument.
get{return new CTableColumn("Country" ,"DictCountry" , "VarChar" , 12);}
		}
		public static CTableColumn Province
		{
get{return new CTableColumn("Province" ,"" , "VarChar" , 13);}
		}
		public static CTableColumn City
		{
get{return new CTableColumn("City" ,"" , "VarChar" , 14);}
		}
		public static CTableColumn Continent
		{
get{return new CTableColumn("Continent" ,"" , "VarChar" , 15);}
		}
		public static CTableColumn OpenBank
		{
get{return new CTableColumn("OpenBank" ,"DictBankName" , "VarChar" , 16);}
		}
		public static CTableColumn AccountNo
		{
get{return new CTableColumn("AccountNo" ,"" , "VarChar" , 17);}
		}
		public static CTableColumn CustFromSrc
		{
get{return new CTableColumn("CustFromSrc" ,"DictCustFromSrc" , "VarChar" , 18);}
		}
		public static CTableColumn BussType
		{
get{return new CTableColumn("BussType" ,"DictBussType" , "VarChar" , 19);}
		}
		public static CTableColumn MainProduct
		{
get{return new CTableColumn("MainProduct" ,"DictMainProduct" , "VarChar" , 20);}
		}
		public static CTableColumn TypeKind
		{
get{return new CTableColumn("TypeKind" ,"" , "Char" , 21);}
		}
		public static CTableColumn CustGrade
		{
get{return new CTableColumn("CustGrade" ,"DictCustGrade" , "VarChar" , 22);}
		}
		public static CTableColumn OpCode
		{
get{return new CTableColumn("OpCode" ,"DictUser" , "VarChar" , 23);}
		}
		public static CTableColumn CreateDate
		{
get{return new CTableColumn("CreateDate" ,"" , "DateTime" , 24);}
		}
		public static CTableColumn Summary
		{
get{return new CTableColumn("Summary" ,"" , "VarChar" , 25);}
		}
		public static CTableColumn Status
		{
get{return new CTableColumn("Status" ,"" , "Char" , 26);}
		}
		public static CTableColumn CustColor
		{
get{return new CTableColumn("CustColor" ,"" , "Int" , 27);}
		}
		public static CTableColumn GroupType
		{
get{return new CTableColumn("GroupType" ,"DictCustType" , "Int" , 28);}
		}
		public static CTableColumn OperPurview
		{
get{return new CTableColumn("OperPurview" ,"" , "Char" , 29);}
		}
		public static CTableColumn IsShare
		{
get{return new CTableColumn("IsShare" ,"" , "Char" , 30);}
		}
		/// <summary>
		/// Private, so objects come only from Instance; the body fills the per-instance collections
		/// that describe the view.
		/// </summary>
		private CQueryPara_70080()
		{
			// The parameter collection that every Add overload writes to and that ParaDescription
			// is expected to read from.
			_propertycollection = CQueryParaCollection.Instance() ;
			_list     = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The view name stored here is also written literally into both query builders below,
			// so a rename must change all three places.
			_viewname = "vo_Contract_Cust" ;
			// For each column: its name goes into the ordered list, its label into _column_list
			// and its CTableColumn into _list; Hashtable.Add throws on a repeated key, so every
			// name must be unique.
			_arraylist.Add("DetailID");
			_column_list.Add("DetailID","客户船期");
			_list.Add("DetailID" , new CTableColumn("DetailID" , ""  , "VarChar" ,1));
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","船期");
			_list.Add("ShippingDate" , new CTableColumn("ShippingDate" , ""  , "DateTime" ,2));
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID" , new CTableColumn("ID" , ""  , "Int" ,3));
			_arraylist.Add("ParentID");
			_column_list.Add("ParentID","父ID");
			_list.Add("ParentID" , new CTableColumn("ParentID" , ""  , "Int" ,4));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户代码");
			_list.Add("CustNo" , new CTableColumn("CustNo" , ""  , "VarChar" ,5));
			_arraylist.Add("Shortname");
			_column_list.Add("Shortname","客户简称");
			_list.Add("Shortname" , new CTableColumn("Shortname" , ""  , "VarChar" ,6));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName" , new CTableColumn("CustName" , ""  , "VarChar" ,7));
			_arraylist.Add("Address");
			_column_list.Add("Address","客户地址");
			_list.Add("Address" , new CTableColumn("Address" , ""  , "VarChar" ,8));
			_arraylist.Add("ZipCode");
			_column_list.Add("ZipCode","邮编");
			_list.Add("ZipCode" , new CTableColumn("ZipCode" , ""  , "VarChar" ,9));
			_arraylist.Add("TelNo");
			_column_list.Add("TelNo","电话");
			_list.Add("TelNo" , new CTableColumn("TelNo" , ""  , "VarChar" ,10));
			_arraylist.Add("FaxNo");
			_column_list.Add("FaxNo","传真");
			_list.Add("FaxNo" , new CTableColumn("FaxNo" , ""  , "VarChar" ,11));
			_arraylist.Add("Country");
			_column_list.Add("Country","国家/地区");
			_list.Add("Country" , new CTableColumn("Country" , "DictCountry"  , "VarChar" ,12));
			_arraylist.Add("Province");
			_column_list.Add("Province","港口/省份");
			_list.Add("Province" , new CTableColumn("Province" , ""  , "VarChar" ,13));
			_arraylist.Add("City");
			_column_list.Add("City","城市");
			_list.Add("City" , new CTableColumn("City" , ""  , "VarChar" ,14));
			_arraylist.Add("Continent");
			_column_list.Add("Continent","所属地区");
			_list.Add("Continent" , new CTableColumn("Continent" , ""  , "VarChar" ,15));
			_arraylist.Add("OpenBank");
			_column_list.Add("OpenBank","开户银行");
			_list.Add("OpenBank" , new CTableColumn("OpenBank" , "DictBankName"  , "VarChar" ,16));
			_arraylist.Add("AccountNo");
			_column_list.Add("AccountNo","银行帐户");
			_list.Add("AccountNo" , new CTableColumn("AccountNo" , ""  , "VarChar" ,17));
			_arraylist.Add("CustFromSrc");
			_column_list.Add("CustFromSrc","客户来源");
			_list.Add("CustFromSrc" , new CTableColumn("CustFromSrc" , "DictCustFromSrc"  , "VarChar" ,18));
			_arraylist.Add("BussType");
			_column_list.Add("BussType","业务类型");
			_list.Add("BussType" , new CTableColumn("BussType" , "DictBussType"  , "VarChar" ,19));
			_arraylist.Add("MainProduct");
			_column_list.Add("MainProduct","主营产品");
			_list.Add("MainProduct" , new CTableColumn("MainProduct" , "DictMainProduct"  , "VarChar" ,20));
			_arraylist.Add("TypeKind");
			_column_list.Add("TypeKind","客户种类");
			_list.Add("TypeKind" , new CTableColumn("TypeKind" , ""  , "Char" ,21));
			_arraylist.Add("CustGrade");
			_column_list.Add("CustGrade","等级");
			_list.Add("CustGrade" , new CTableColumn("CustGrade" , "DictCustGrade"  , "VarChar" ,22));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","业务员");
			_list.Add("OpCode" , new CTableColumn("OpCode" , "DictUser"  , "VarChar" ,23));
			_arraylist.Add("CreateDate");
			_column_list.Add("CreateDate","记录创建日期");
			_list.Add("CreateDate" , new CTableColumn("CreateDate" , ""  , "DateTime" ,24));
			_arraylist.Add("Summary");
			_column_list.Add("Summary","备注");
			_list.Add("Summary" , new CTableColumn("Summary" , ""  , "VarChar" ,25));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status" , new CTableColumn("Status" , ""  , "Char" ,26));
			_arraylist.Add("CustColor");
			_column_list.Add("CustColor","颜色");
			_list.Add("CustColor" , new CTableColumn("CustColor" , ""  , "Int" ,27));
			_arraylist.Add("GroupType");
			_column_list.Add("GroupType","客户类型");
			_list.Add("GroupType" , new CTableColumn("GroupType" , "DictCustType"  , "Int" ,28));
			_arraylist.Add("OperPurview");
			_column_list.Add("OperPurview","操作权限");
			_list.Add("OperPurview" , new CTableColumn("OperPurview" , ""  , "Char" ,29));
			_arraylist.Add("IsShare");
			_column_list.Add("IsShare","是否共享");
			_list.Add("IsShare" , new CTableColumn("IsShare" , ""  , "Char" ,30));
		}
		/// <summary>
		/// Returns a new object on every call rather than a cached one.
		/// </summary>
		public static CQueryPara_70080 Instance()
		{
			return new CQueryPara_70080();
		}

		/// <summary>
		/// Registers a filter condition: column, raw value text and comparison operator.
		/// </summary>
		public override void  Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue, v_operation));
		}
		/// <summary>
		/// Same as the OperationMark overload, but the integer is cast to OperationMark without any
		/// range check.
		/// </summary>
		public override void  Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue, (OperationMark)v_operation));
		}
		/// <summary>
		/// Registers a column to show under the alias given in v_showcolumname.
		/// </summary>
		public override void  Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname , v_showcolumname));
		}
		/// <summary>
		/// Registers a column to show without an explicit alias.
		/// </summary>
		public override void  Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Creates a connection from the current environment's connection string and disposes of it
		/// once the delegated query returns.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection connection  = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort , connection);
			}
		}
		/// <summary>
		/// Builds one full statement: select list, where clause, then v_sort appended verbatim
		/// after a space, so v_sort must be a complete clause such as an order by, or empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder sb = new StringBuilder();
			StringBuilder wb = new StringBuilder();
			string[] keys = ParaDescription.ShowKeys;
			string[] wkeys = ParaDescription.WhereKeys;

			// With shown columns CustNo aliased No and City aliased C, the loop yields "select
			// CustNo as No,City as C," and the trailing comma is then removed; with none, every
			// column is selected.
			if(keys.Length>0)
			{
				sb.Append("select ");
				for(int i=0;i<keys.Length;i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(keys[i]);
					sb.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
				}
				sb.Remove(sb.Length-1,1);
				sb.Append(" from vo_Contract_Cust with (nolock) ");
			} 
			else
			{
				sb.Append("select * from vo_Contract_Cust with (nolock) ");
			}
			// Each condition is written as name, operator text, value, then " and "; the value
			// goes in unchanged, so string values must already carry their SQL quotes.
			if(wkeys.Length>0)
			{
				wb.Append(" where ");
				for(int i=0;i<wkeys.Length;i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(wkeys[i]);
					wb.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
				}
				// Drops the final "and " but leaves its leading space, e.g. " where CustNo = 'A'
				// and City = 'B' ".
				wb.Remove(wb.Length-4,4);
			}
			// OtherWhere is joined with " and " after existing conditions, or opens the where
			// clause itself when there are none.
			if( OtherWhere.Trim() != "" )
			{
				if(wb.Length > 0)
				{
					wb.Append(" and " + OtherWhere);
				}
				else
				{
					wb.Append(" where " + OtherWhere);
				}
			}
			// Runs the assembled text on the supplied connection and returns the resulting table.
			DataTable table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + wb.ToString() + " " + v_sort , v_connection);
			return table;			
		}

		/// <summary>
		/// Paged variant that creates and disposes of its own connection; the total row count comes
		/// back through o_allrecord_cnt.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0 ;
			using(SqlConnection connection  = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort , v_orderdirection , out o_allrecord_cnt , connection);
			}
		}
		/// <summary>
		/// Builds the column list and the where condition as separate fragments without the select
		/// and where keywords, and passes them, the view name and the page settings to the access
		/// layer, which fills the total count.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0 ;
			// Adds the direction to the sort column: "CustNo" with desc becomes "CustNo desc";
			// with none the sort text is passed on unchanged.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc" ;
				} 
				else
				{
					v_sort = v_sort + " asc" ;
				}
			}
			StringBuilder sb = new StringBuilder();
			StringBuilder wb = new StringBuilder();
			string[] keys = ParaDescription.ShowKeys;
			string[] wkeys = ParaDescription.WhereKeys;

			// Same alias and trailing comma handling as the single statement version, but without
			// the select and from text.
			if(keys.Length>0)
			{
				for(int i=0;i<keys.Length;i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(keys[i]);
					sb.Append( para.ColumName.Name + " as " + para.ShowColumName + ",");
				}
				sb.Remove(sb.Length-1,1);
			}
			else
			{
				// With no shown columns the column fragment is just "*".
				sb.Append("*");
			}
			// Conditions are joined exactly as in the other builder, but no " where " prefix is
			// added here.
			if(wkeys.Length>0)
			{
				for(int i=0;i<wkeys.Length;i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(wkeys[i]);
					wb.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
				}
				wb.Remove(wb.Length-4,4);
			}
			// Since the fragment carries no keyword, OtherWhere is appended bare when it is the
			// only condition, or after " and " otherwise.
			if( OtherWhere.Trim() != "" )
			{
				if(wb.Length > 0)
				{
					wb.Append(" and " + OtherWhere);
				}
				else
				{
					wb.Append(OtherWhere);
				}
			}
			// o_allrecord_cnt is passed by ref so the access layer can overwrite the zero set at
			// the start with the total count.
			DataTable table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Cust" , wb.ToString(),sb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return table;
		}		
	}
}

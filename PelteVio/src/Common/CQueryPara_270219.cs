/*
 * Describes the customer columns of the vs_CustInfo view and builds SQL SELECT queries over them
 * from show and filter parameters gathered through the Add overloads. Static properties hand out
 * column descriptors. The private constructor fills three parallel lookup tables (key order,
 * display caption, column descriptor). Callers add show columns and where conditions to the
 * collection in _propertycollection and then call a Query overload. The unpaged overloads assemble
 * one full SQL string. The paged overloads pass the column list, filter and sort as separate
 * pieces to CSqlServerDataQueryAcess, which also reports the total row count.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using PelteVio.Common;

namespace PelteVio.Common
{
    /// <summary>
    /// The constructor is private, so instances come only from Instance(). Each call gives a fresh
    /// object with its own freshly built lookup tables.
    /// </summary>
    public class CQueryPara_270219:CQueryParaBase
	{
	    /// <summary>
	    /// Each getter builds a new CTableColumn on every read rather than returning a cached one.
	    /// The arguments are the column name, a second name (empty here), the SQL type name and a
	    /// number, matching the descriptor the constructor stores under the same key.
	    /// </summary>
	    public static CTableColumn ID
        {
            get { return new CTableColumn("ID","","Int",2); }
        }

	    public static CTableColumn ParentID
        {
            get { return new CTableColumn("ParentID","","Int",3); }
        }

	    public static CTableColumn CopyID
        {
            get { return new CTableColumn("CopyID","","Int",3); }
        }

	    public static CTableColumn CustNo
        {
            get { return new CTableColumn("CustNo","","VarChar",4); }
        }

	    public static CTableColumn Shortname
        {
            get { return new CTableColumn("Shortname","","VarChar",5); }
        }

	    public static CTableColumn CustName
        {
            get { return new CTableColumn("CustName","","VarChar",6); }
        }

	    public static CTableColumn Address
        {
            get { return new CTableColumn("Address","","VarChar",7); }
        }

	    public static CTableColumn ZipCode
        {
            get { return new CTableColumn("ZipCode","","VarChar",8); }
        }

	    public static CTableColumn TelNo
        {
            get { return new CTableColumn("TelNo","","VarChar",9); }
        }

	    public static CTableColumn FaxNo
        {
            get { return new CTableColumn("FaxNo","","VarChar",10); }
        }

	    public static CTableColumn Country
        {
            // Unlike the plain columns above, this descriptor carries a Dict-prefixed second
            // argument, as do Continent, OpenBank, CustFromSrc, BussType, MainProduct, TypeKind,
            // CustGrade, OpCode, GroupType and QStatus.
            get { return new CTableColumn("Country","DictCountry", "VarChar",11); }
        }

	    public static CTableColumn Province
        {
            get { return new CTableColumn("Province","","VarChar",13); }
        }

	    public static CTableColumn City
        {
            get { return new CTableColumn("City","","VarChar",14); }
        }

	    public static CTableColumn Continent
        {
            get { return new CTableColumn("Continent","DictDistrict", "VarChar",14); }
        }

	    public static CTableColumn OpenBank
        {
            get { return new CTableColumn("OpenBank","DictBankName", "VarChar",16); }
        }

	    public static CTableColumn AccountNo
        {
            get { return new CTableColumn("AccountNo","","VarChar",17); }
        }

	    public static CTableColumn CustFromSrc
        {
            get { return new CTableColumn("CustFromSrc","DictCustFromSrc", "VarChar",18); }
        }

	    public static CTableColumn BussType
        {
            get { return new CTableColumn("BussType","DictBussType", "VarChar",19); }
        }

	    public static CTableColumn MainProduct
        {
            get { return new CTableColumn("MainProduct","DictMainProduct", "VarChar",20); }
        }

	    public static CTableColumn TypeKind
        {
            get { return new CTableColumn("TypeKind","DictCustKind", "Char",21); }
        }

	    public static CTableColumn CustGrade
        {
            get { return new CTableColumn("CustGrade","DictCustGrade", "VarChar",22); }
        }

	    public static CTableColumn CreateDate
        {
            get { return new CTableColumn("CreateDate","","DateTime",23); }
        }

	    public static CTableColumn OpCode
        {
            get { return new CTableColumn("OpCode","DictUser", "VarChar",23); }
        }

	    public static CTableColumn Lastmodidate
        {
            get { return new CTableColumn("Lastmodidate","","DateTime",24); }
        }

	    public static CTableColumn Summary
        {
            get { return new CTableColumn("Summary","","VarChar",25); }
        }

	    public static CTableColumn Status
        {
            get { return new CTableColumn("Status","","Char",26); }
        }

	    public static CTableColumn CustColor
        {
            get { return new CTableColumn("CustColor","","Int",27); }
        }

	    public static CTableColumn GroupType
        {
            get { return new CTableColumn("GroupType","DictCustType", "Int",28); }
        }

	    public static CTableColumn OperPurview
        {
            get { return new CTableColumn("OperPurview","","Char",29); }
        }

	    public static CTableColumn IsShare
        {
            get { return new CTableColumn("IsShare","","Char",30); }
        }

	    public static CTableColumn QStatus
        {
            get { return new CTableColumn("QStatus","DictStatus", "Char",31); }
        }

	    public static CTableColumn LstRecMailDate
        {
            get { return new CTableColumn("LstRecMailDate","","DateTime",32); }
        }

	    public static CTableColumn OpName
        {
            get { return new CTableColumn("OpName","","VarChar",33); }
        }

	    public static CTableColumn LstSendMailDate
        {
            get { return new CTableColumn("LstSendMailDate","","DateTime",34); }
        }

	    public static CTableColumn LstRecFaxDate
        {
            get { return new CTableColumn("LstRecFaxDate","","DateTime",35); }
        }

	    public static CTableColumn ApproveStatus
        {
            get { return new CTableColumn("ApproveStatus","","Char",36); }
        }

	    public static CTableColumn LstSendFaxDate
        {
            get { return new CTableColumn("LstSendFaxDate","","DateTime",37); }
        }

	    public static CTableColumn LstQuotedDate
        {
            get { return new CTableColumn("LstQuotedDate","","DateTime",38); }
        }

	    public static CTableColumn LstContractDate
        {
            get { return new CTableColumn("LstContractDate","","DateTime",39); }
        }

	    public static CTableColumn LstcontactDate
        {
            get { return new CTableColumn("LstcontactDate","","DateTime",40); }
        }

	    public static CTableColumn LstDate
        {
            get { return new CTableColumn("LstDate","","DateTime",41); }
        }

	    public static CTableColumn InpubDate
        {
            get { return new CTableColumn("InpubDate","","DateTime",42); }
        }

	    public static CTableColumn outPubDate
        {
            get { return new CTableColumn("outPubDate","","DateTime",43); }
        }

		private CQueryPara_270219()
        {
			// The parameter collection is obtained once here; every Add overload appends to it,
			// and Query reads the result back through ParaDescription.
			_propertycollection = CQueryParaCollection.Instance();
			// _arraylist records keys in insertion order, _column_list maps each key to its
			// display caption, and _list maps each key to its column descriptor; all three are
			// filled together for every column below.
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist = new ArrayList();
			// The Query methods write the view name out as a literal rather than reading this
			// field, so renaming the view means changing both places.
			_viewname="vs_CustInfo";

		    // Hashtable.Add throws ArgumentException on a duplicate key, so each key may appear
		    // only once in these blocks. A new column needs a line in all three tables plus a
		    // matching static property.
		    _arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",2));

		    _arraylist.Add("ParentID");
			_column_list.Add("ParentID","父ID");
			_list.Add("ParentID",new CTableColumn("ParentID","","Int",3));

		    _arraylist.Add("CopyID");
			_column_list.Add("CopyID","副本ID");
			_list.Add("CopyID",new CTableColumn("CopyID","","Int",3));

		    _arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户代码");
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",4));

		    _arraylist.Add("Shortname");
			_column_list.Add("Shortname","客户简称");
			_list.Add("Shortname",new CTableColumn("Shortname","","VarChar",5));

		    _arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",6));

		    _arraylist.Add("Address");
			_column_list.Add("Address","客户地址");
			_list.Add("Address",new CTableColumn("Address","","VarChar",7));

		    _arraylist.Add("ZipCode");
			_column_list.Add("ZipCode","邮编");
			_list.Add("ZipCode",new CTableColumn("ZipCode","","VarChar",8));

		    _arraylist.Add("TelNo");
			_column_list.Add("TelNo","电话");
			_list.Add("TelNo",new CTableColumn("TelNo","","VarChar",9));

		    _arraylist.Add("FaxNo");
			_column_list.Add("FaxNo","传真");
			_list.Add("FaxNo",new CTableColumn("FaxNo","","VarChar",10));

		    _arraylist.Add("Country");
			_column_list.Add("Country","国家/地区");
			_list.Add("Country",new CTableColumn("Country","DictCountry", "VarChar",11));

		    _arraylist.Add("Province");
			_column_list.Add("Province","港口/省份");
			_list.Add("Province",new CTableColumn("Province","","VarChar",13));

		    _arraylist.Add("City");
			_column_list.Add("City","城市");
			_list.Add("City",new CTableColumn("City","","VarChar",14));

		    _arraylist.Add("Continent");
			_column_list.Add("Continent","所属地区");
			_list.Add("Continent",new CTableColumn("Continent","DictDistrict", "VarChar",14));

		    _arraylist.Add("OpenBank");
			_column_list.Add("OpenBank","开户银行");
			_list.Add("OpenBank",new CTableColumn("OpenBank","DictBankName", "VarChar",16));

		    _arraylist.Add("AccountNo");
			_column_list.Add("AccountNo","银行帐户");
			_list.Add("AccountNo",new CTableColumn("AccountNo","","VarChar",17));

		    _arraylist.Add("CustFromSrc");
			_column_list.Add("CustFromSrc","客户来源");
			_list.Add("CustFromSrc",new CTableColumn("CustFromSrc","DictCustFromSrc", "VarChar",18));

		    _arraylist.Add("BussType");
			_column_list.Add("BussType","业务类型");
			_list.Add("BussType",new CTableColumn("BussType","DictBussType", "VarChar",19));

		    _arraylist.Add("MainProduct");
			_column_list.Add("MainProduct","主营产品");
			_list.Add("MainProduct",new CTableColumn("MainProduct","DictMainProduct", "VarChar",20));

		    _arraylist.Add("TypeKind");
			_column_list.Add("TypeKind","客户种类");
			_list.Add("TypeKind",new CTableColumn("TypeKind","DictCustKind", "Char",21));

		    _arraylist.Add("CustGrade");
			_column_list.Add("CustGrade","等级");
			_list.Add("CustGrade",new CTableColumn("CustGrade","DictCustGrade", "VarChar",22));

		    _arraylist.Add("CreateDate");
			_column_list.Add("CreateDate","创建日期");
			_list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",23));

		    _arraylist.Add("OpCode");
			_column_list.Add("OpCode","业务员");
			_list.Add("OpCode",new CTableColumn("OpCode","DictUser", "VarChar",23));

		    _arraylist.Add("Lastmodidate");
			_column_list.Add("Lastmodidate","编辑日期");
			_list.Add("Lastmodidate",new CTableColumn("Lastmodidate","","DateTime",24));

		    _arraylist.Add("Summary");
			_column_list.Add("Summary","备注");
			_list.Add("Summary",new CTableColumn("Summary","","VarChar",25));

		    _arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",26));

		    _arraylist.Add("CustColor");
			_column_list.Add("CustColor","颜色");
			_list.Add("CustColor",new CTableColumn("CustColor","","Int",27));

		    _arraylist.Add("GroupType");
			_column_list.Add("GroupType","客户类型");
			_list.Add("GroupType",new CTableColumn("GroupType","DictCustType", "Int",28));

		    _arraylist.Add("OperPurview");
			_column_list.Add("OperPurview","操作权限");
			_list.Add("OperPurview",new CTableColumn("OperPurview","","Char",29));

		    _arraylist.Add("IsShare");
			_column_list.Add("IsShare","是否共享");
			_list.Add("IsShare",new CTableColumn("IsShare","","Char",30));

		    _arraylist.Add("QStatus");
			_column_list.Add("QStatus","数据类型");
			_list.Add("QStatus",new CTableColumn("QStatus","DictStatus", "Char",31));

		    _arraylist.Add("LstRecMailDate");
			_column_list.Add("LstRecMailDate","最后接收邮件日期");
			_list.Add("LstRecMailDate",new CTableColumn("LstRecMailDate","","DateTime",32));

		    _arraylist.Add("OpName");
			_column_list.Add("OpName","业务员名称");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",33));

		    _arraylist.Add("LstSendMailDate");
			_column_list.Add("LstSendMailDate","最后发送邮件日期");
			_list.Add("LstSendMailDate",new CTableColumn("LstSendMailDate","","DateTime",34));

		    _arraylist.Add("LstRecFaxDate");
			_column_list.Add("LstRecFaxDate","最后接收传真日期");
			_list.Add("LstRecFaxDate",new CTableColumn("LstRecFaxDate","","DateTime",35));

		    _arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",36));

		    _arraylist.Add("LstSendFaxDate");
			_column_list.Add("LstSendFaxDate","最后发送传真日期");
			_list.Add("LstSendFaxDate",new CTableColumn("LstSendFaxDate","","DateTime",37));

		    _arraylist.Add("LstQuotedDate");
			_column_list.Add("LstQuotedDate","最后报价日期");
			_list.Add("LstQuotedDate",new CTableColumn("LstQuotedDate","","DateTime",38));

		    _arraylist.Add("LstContractDate");
			_column_list.Add("LstContractDate","最后签约日期");
			_list.Add("LstContractDate",new CTableColumn("LstContractDate","","DateTime",39));

		    _arraylist.Add("LstcontactDate");
			_column_list.Add("LstcontactDate","最后登记客户联系日期");
			_list.Add("LstcontactDate",new CTableColumn("LstcontactDate","","DateTime",40));

		    _arraylist.Add("LstDate");
			_column_list.Add("LstDate","最后联系日期");
			_list.Add("LstDate",new CTableColumn("LstDate","","DateTime",41));

		    _arraylist.Add("InpubDate");
			_column_list.Add("InpubDate","转入公共客户日期");
			_list.Add("InpubDate",new CTableColumn("InpubDate","","DateTime",42));

		    _arraylist.Add("outPubDate");
			_column_list.Add("outPubDate","转出公共客户日期");
			_list.Add("outPubDate",new CTableColumn("outPubDate","","DateTime",43));

		}

		/// <summary>
		/// Returns a new instance on every call, so parameters added to one instance are not seen
		/// through another obtained later.
		/// </summary>
		public static CQueryPara_270219 Instance()
		{
			return new CQueryPara_270219();
		}

		/// <summary>
		/// Records a filter condition: the column, the value text and the comparison operator,
		/// which Query later joins with "and".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The int is cast straight to OperationMark; a C# enum cast does not check the range, so
		/// an unknown number passes through to ConvertOperationMark unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Records a column to select, together with the alias it should carry in the result.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname)); 
		}
		/// <summary>
		/// Records a column to select without giving an alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname)); 
		}

		public override DataTable Query(string v_sort)
		{
			// The connection lives only for this call; the using block disposes it after the inner
			// Query returns its DataTable.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}		
		}

		//有参无分页;
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder vsbsql= new StringBuilder();

			StringBuilder vsbwhere= new StringBuilder();

			string[] vshowkeys = ParaDescription.ShowKeys;

			string[] vwherekeys = ParaDescription.WhereKeys;

			// With no show columns the query falls back to selecting every column of the view.
			if(vshowkeys.Length>0)
			{
				vsbsql.Append("select ");
				for(int i=0;i<vshowkeys.Length;i++)
				{
					CQueryShowPara vshowpara = ParaDescription.GetShowPara(vshowkeys[i]);
					// Each column is written as "Name as Alias," so a trailing comma is left after
					// the last one and removed below. For example, CustNo shown as Code and
					// CustName shown as Name gives "select CustNo as Code,CustName as Name".
					vsbsql.Append(vshowpara.ColumName.Name + " as " + vshowpara.ShowColumName + ",");
				}
				//去掉末尾多加的字符","
				vsbsql.Remove(vsbsql.Length-1,1);
				//from一行紧接着列名最后一个字符;
				vsbsql.Append(" from vs_CustInfo with (nolock) ");
				}
			else
			{
				vsbsql.Append("select * from vs_CustInfo with (nolock) ");
			}
			// Each condition becomes "Name op value and ", where op is the text from
			// ConvertOperationMark. The value is inserted verbatim, so string values must already
			// carry their own quotes.
			if(vwherekeys.Length>0)
			{
				vsbwhere.Append(" where ");
				for(int i=0;i<vwherekeys.Length;i++)
				{
					CQueryWherePara vwherepara = ParaDescription.GetWherePara(vwherekeys[i]);
					vsbwhere.Append(vwherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(vwherepara.Operation) + " " + vwherepara.ColumValue + " and ");
				}
				// Removing the last four characters drops "and " but keeps the space before it.
				// For example, conditions ID = 5 and CustNo = 'A' end up as " where ID = 5 and
				// CustNo = 'A' ".
				vsbwhere.Remove(vsbwhere.Length-4,4);
			}
			// OtherWhere is a raw SQL fragment from the base class. It is joined with "and" if
			// conditions already exist and otherwise opens the where clause itself. Trim is called
			// on it, so it must not be null here.
			if((OtherWhere.Trim() != ""))
			{
				if(vsbwhere.Length > 0)
				{
					vsbwhere.Append(" and " + OtherWhere);
				}
					
				else{
				
					vsbwhere.Append(" where " + OtherWhere);
				}

			}
			//通过[CSqlServerDataQueryAcess]查询数据;
			DataTable vdatatable =  CSqlServerDataQueryAcess.Instance().Run(vsbsql.ToString() + vsbwhere.ToString() + " " + v_sort,v_connection);
			// v_sort is appended verbatim after a space, so it must contain its own clause keyword
			// (for example "order by CustNo") or be empty.
			return vdatatable;
		}

		//有参有分页;
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out parameter is set before the connection is opened, so it has a value even if
			// construction of the connection throws.
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
			
			
		}

		//有参有分页;
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// The count must be assigned before it can be passed by ref to Run below, and it
			// starts at zero until Run fills in the total.
			o_allrecord_cnt = 0;
			// The direction is appended to whatever v_sort holds. For example, "CustNo" with desc
			// becomes "CustNo desc". With none, v_sort is passed on unchanged, so it may already
			// carry its own direction.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
			StringBuilder vsbsql= new StringBuilder();

			StringBuilder vsbwhere= new StringBuilder();

			string[] vshowkeys = ParaDescription.ShowKeys;

			string[] vwherekeys = ParaDescription.WhereKeys;

			// Unlike the unpaged overload, this builds only the column list with no select keyword
			// and no from clause; the same trailing-comma removal applies.
			if(vshowkeys.Length>0)
			{
				for(int i=0;i<vshowkeys.Length;i++)
				{
					CQueryShowPara vshowpara = ParaDescription.GetShowPara(vshowkeys[i]);
					vsbsql.Append(vshowpara.ColumName.Name + " as " + vshowpara.ShowColumName + ",");
				}
				vsbsql.Remove(vsbsql.Length-1,1);
			}
			else
			{
				// A bare "*" stands for all columns when nothing was chosen to show.
				vsbsql.Append("*");
			}
			// Conditions are joined the same way as in the unpaged overload, but no " where "
			// prefix is written, so vsbwhere holds only the condition text.
			if(vwherekeys.Length>0)
			{
				for(int i=0;i<vwherekeys.Length;i++)
				{
					CQueryWherePara vwherepara = ParaDescription.GetWherePara(vwherekeys[i]);
					vsbwhere.Append(vwherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(vwherepara.Operation) + " " + vwherepara.ColumValue + " and ");
				}
				vsbwhere.Remove(vsbwhere.Length-4,4);
			}
			if((OtherWhere.Trim() != ""))
			{
				if(vsbwhere.Length > 0)
				{
					vsbwhere.Append(" and " + OtherWhere);
				}
					
				else{
				
					// With no other conditions, OtherWhere becomes the whole filter text, again
					// without a where keyword, matching the form built above.
					vsbwhere.Append(OtherWhere);
				}

			}
			// The view name, filter, column list, sort and paging values go to Run as separate
			// arguments. Run returns the requested page and writes the total matching row count
			// into o_allrecord_cnt through the ref parameter.
			DataTable vdatatable = CSqlServerDataQueryAcess.Instance().Run("vs_CustInfo",vsbwhere.ToString(),vsbsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return vdatatable;
		}
    }
}

/*
 * Describes the columns of the customer view vs_CustInfo and builds SQL queries against it. Each
 * column is exposed as a static CTableColumn property, and the private constructor also registers
 * every column in an ordered list and two lookup tables. Callers get an object from Instance(),
 * add show columns and where conditions through the Add overloads into the collection taken from
 * CQueryParaCollection.Instance(), then call a Query overload. The Query overloads read
 * ParaDescription's show and where keys, plus OtherWhere, to produce either a full select
 * statement or the fragments a paged query needs, and run them through CSqlServerDataQueryAcess.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Bill
{
	/// <summary>
	/// CQueryPara_200131。
	/// 
	/// 功能说明： 客户维护信息
	/// </summary>
	public class CQueryPara_200131 : CQueryParaBase
	{

		#region 对应表CustInfo的所有字段
		/// <summary>
		/// ID 
		/// </summary>
		public static CTableColumn ID
		{
			// Each access builds a new CTableColumn, so callers never share one descriptor object.
			// The arguments are the same as those the constructor registers under the same name,
			// so a change here must be repeated there.
			get{return new CTableColumn("ID","","Int",2);}
		}

		/// <summary>
		/// 父ID
		/// </summary>
		public static CTableColumn ParentID
		{
			get{return new CTableColumn("ParentID","","Int",3);}
		}

		/// <summary>
		/// 副本ID
		/// </summary>
		public static CTableColumn CopyID
		{
			get{return new CTableColumn("CopyID","","Int",3);}
		}

		/// <summary>
		/// 客户代码
		/// </summary>
		public static CTableColumn CustNo
		{
			get{return new CTableColumn("CustNo","","VarChar",4);}
		}

		/// <summary>
		/// 客户简称
		/// </summary>
		public static CTableColumn Shortname
		{
			get{return new CTableColumn("Shortname","","VarChar",5);}
		}

		/// <summary>
		/// 客户名称
		/// </summary>
		public static CTableColumn CustName
		{
			get{return new CTableColumn("CustName","","VarChar",6);}
		}

		/// <summary>
		/// 客户地址
		/// </summary>
		public static CTableColumn Address
		{
			get{return new CTableColumn("Address","","VarChar",7);}
		}

		/// <summary>
		/// 邮编
		/// </summary>
		public static CTableColumn ZipCode
		{
			get{return new CTableColumn("ZipCode","","VarChar",8);}
		}

		/// <summary>
		/// 电话
		/// </summary>
		public static CTableColumn TelNo
		{
			get{return new CTableColumn("TelNo","","VarChar",9);}
		}

		/// <summary>
		/// 传真
		/// </summary>
		public static CTableColumn FaxNo
		{
			get{return new CTableColumn("FaxNo","","VarChar",10);}
		}

		/// <summary>
		/// 国家/地区
		/// </summary>
		public static CTableColumn Country
		{
			// Like Continent, OpenBank, CustFromSrc, BussType, MainProduct, TypeKind, CustGrade,
			// OpCode, GroupType and QStatus, this column passes a non-empty second argument. The
			// constructor's entry uses the same text, so change both together.
			get{return new CTableColumn("Country","DictCountry","VarChar",11);}
		}

		/// <summary>
		/// 港口/省份
		/// </summary>
		public static CTableColumn Province
		{
			get{return new CTableColumn("Province","","VarChar",13);}
		}

		/// <summary>
		/// 城市
		/// </summary>
		public static CTableColumn City
		{
			get{return new CTableColumn("City","","VarChar",14);}
		}

		/// <summary>
		/// 所属地区
		/// </summary>
		public static CTableColumn Continent
		{
			get{return new CTableColumn("Continent","DictDistrict","VarChar",14);}
		}

		/// <summary>
		/// 开户银行
		/// </summary>
		public static CTableColumn OpenBank
		{
			get{return new CTableColumn("OpenBank","DictBankName","VarChar",16);}
		}

		/// <summary>
		/// 银行帐户
		/// </summary>
		public static CTableColumn AccountNo
		{
			get{return new CTableColumn("AccountNo","","VarChar",17);}
		}

		/// <summary>
		/// 客户来源
		/// </summary>
		public static CTableColumn CustFromSrc
		{
			get{return new CTableColumn("CustFromSrc","DictCustFromSrc","VarChar",18);}
		}

		/// <summary>
		/// 业务类型
		/// </summary>
		public static CTableColumn BussType
		{
			get{return new CTableColumn("BussType","DictBussType","VarChar",19);}
		}

		/// <summary>
		/// 主营产品
		/// </summary>
		public static CTableColumn MainProduct
		{
			get{return new CTableColumn("MainProduct","DictMainProduct","VarChar",20);}
		}

		/// <summary>
		/// 客户种类
		/// </summary>
		public static CTableColumn TypeKind
		{
			get{return new CTableColumn("TypeKind","DictCustKind","Char",21);}
		}

		/// <summary>
		/// 等级
		/// </summary>
		public static CTableColumn CustGrade
		{
			get{return new CTableColumn("CustGrade","DictCustGrade","VarChar",22);}
		}

		/// <summary>
		/// 创建日期
		/// </summary>
		public static CTableColumn CreateDate
		{
			get{return new CTableColumn("CreateDate","","DateTime",23);}
		}

		/// <summary>
		/// 业务员
		/// </summary>
		public static CTableColumn OpCode
		{
			get{return new CTableColumn("OpCode","DictUser","VarChar",23);}
		}

		/// <summary>
		/// 编辑日期
		/// </summary>
		public static CTableColumn Lastmodidate
		{
			get{return new CTableColumn("Lastmodidate","","DateTime",24);}
		}

		/// <summary>
		/// 备注
		/// </summary>
		public static CTableColumn Summary
		{
			get{return new CTableColumn("Summary","","VarChar",25);}
		}

		/// <summary>
		/// 状态
		/// </summary>
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Char",26);}
		}

		/// <summary>
		/// 颜色
		/// </summary>
		public static CTableColumn CustColor
		{
			get{return new CTableColumn("CustColor","","Int",27);}
		}

		/// <summary>
		/// 客户类型
		/// </summary>
		public static CTableColumn GroupType
		{
			get{return new CTableColumn("GroupType","DictCustType","Int",28);}
		}

		/// <summary>
		/// 操作权限
		/// </summary>
		public static CTableColumn OperPurview
		{
			get{return new CTableColumn("OperPurview","","Char",29);}
		}

		/// <summary>
		/// 是否共享
		/// </summary>
		public static CTableColumn IsShare
		{
			get{return new CTableColumn("IsShare","","Char",30);}
		}

		/// <summary>
		/// 数据类型
		/// </summary>
		public static CTableColumn QStatus
		{
			get{return new CTableColumn("QStatus","DictStatus","Char",31);}
		}

		/// <summary>
		/// 最后接收邮件日期
		/// </summary>
		public static CTableColumn LstRecMailDate
		{
			get{return new CTableColumn("LstRecMailDate","","DateTime",32);}
		}

		/// <summary>
		/// 业务员名称
		/// </summary>
		public static CTableColumn OpName
		{
			get{return new CTableColumn("OpName","","VarChar",33);}
		}

		/// <summary>
		/// 最后发送邮件日期
		/// </summary>
		public static CTableColumn LstSendMailDate
		{
			get{return new CTableColumn("LstSendMailDate","","DateTime",34);}
		}

		/// <summary>
		/// 最后接收传真日期
		/// </summary>
		public static CTableColumn LstRecFaxDate
		{
			get{return new CTableColumn("LstRecFaxDate","","DateTime",35);}
		}

		/// <summary>
		/// 审批状态
		/// </summary>
		public static CTableColumn ApproveStatus
		{
			get{return new CTableColumn("ApproveStatus","","Char",36);}
		}

		/// <summary>
		/// 最后发送传真日期
		/// </summary>
		public static CTableColumn LstSendFaxDate
		{
			get{return new CTableColumn("LstSendFaxDate","","DateTime",37);}
		}

		/// <summary>
		/// 最后报价日期
		/// </summary>
		public static CTableColumn LstQuotedDate
		{
			get{return new CTableColumn("LstQuotedDate","","DateTime",38);}
		}

		/// <summary>
		/// 最后签约日期
		/// </summary>
		public static CTableColumn LstContractDate
		{
			get{return new CTableColumn("LstContractDate","","DateTime",39);}
		}

		/// <summary>
		/// 最后登记客户联系日期
		/// </summary>
		public static CTableColumn LstcontactDate
		{
			get{return new CTableColumn("LstcontactDate","","DateTime",40);}
		}

		/// <summary>
		/// 最后联系日期
		/// </summary>
		public static CTableColumn LstDate
		{
			get{return new CTableColumn("LstDate","","DateTime",41);}
		}

		/// <summary>
		/// 转入公共客户日期
		/// </summary>
		public static CTableColumn InpubDate
		{
			get{return new CTableColumn("InpubDate","","DateTime",42);}
		}

		/// <summary>
		/// 转出公共客户日期
		/// </summary>
		public static CTableColumn outPubDate
		{
			get{return new CTableColumn("outPubDate","","DateTime",43);}
		}

		#endregion


		#region 构造类
		/// <summary>
		///构造查询类
		/// </summary>
		private CQueryPara_200131()
		{
			// Only Instance() calls this private constructor. The shared parameter collection is
			// fetched here, so the Add overloads and the queries have somewhere to store and read
			// conditions.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The Query methods write the literal vs_CustInfo themselves rather than reading this
			// field. Renaming the view therefore means changing this line and each query string
			// below.
			_viewname = "vs_CustInfo";

            // Each column is registered in three places in one step: _arraylist keeps the display
            // order, _column_list maps the name to its Chinese caption, and _list maps the name to
            // its descriptor. Hashtable.Add throws ArgumentException on a repeated key, so
            // registering a name twice fails when the object is constructed.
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
			_list.Add("Country",new CTableColumn("Country","DictCountry","VarChar",11));

		    _arraylist.Add("Province");
			_column_list.Add("Province","港口/省份");
			_list.Add("Province",new CTableColumn("Province","","VarChar",13));

		    _arraylist.Add("City");
			_column_list.Add("City","城市");
			_list.Add("City",new CTableColumn("City","","VarChar",14));

		    _arraylist.Add("Continent");
			_column_list.Add("Continent","所属地区");
			_list.Add("Continent",new CTableColumn("Continent","DictDistrict","VarChar",14));

		    _arraylist.Add("OpenBank");
			_column_list.Add("OpenBank","开户银行");
			_list.Add("OpenBank",new CTableColumn("OpenBank","DictBankName","VarChar",16));

		    _arraylist.Add("AccountNo");
			_column_list.Add("AccountNo","银行帐户");
			_list.Add("AccountNo",new CTableColumn("AccountNo","","VarChar",17));

		    _arraylist.Add("CustFromSrc");
			_column_list.Add("CustFromSrc","客户来源");
			_list.Add("CustFromSrc",new CTableColumn("CustFromSrc","DictCustFromSrc","VarChar",18));

		    _arraylist.Add("BussType");
			_column_list.Add("BussType","业务类型");
			_list.Add("BussType",new CTableColumn("BussType","DictBussType","VarChar",19));

		    _arraylist.Add("MainProduct");
			_column_list.Add("MainProduct","主营产品");
			_list.Add("MainProduct",new CTableColumn("MainProduct","DictMainProduct","VarChar",20));

		    _arraylist.Add("TypeKind");
			_column_list.Add("TypeKind","客户种类");
			_list.Add("TypeKind",new CTableColumn("TypeKind","DictCustKind","Char",21));

		    _arraylist.Add("CustGrade");
			_column_list.Add("CustGrade","等级");
			_list.Add("CustGrade",new CTableColumn("CustGrade","DictCustGrade","VarChar",22));

		    _arraylist.Add("CreateDate");
			_column_list.Add("CreateDate","创建日期");
			_list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",23));

		    _arraylist.Add("OpCode");
			_column_list.Add("OpCode","业务员");
			_list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",23));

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
			_list.Add("GroupType",new CTableColumn("GroupType","DictCustType","Int",28));

		    _arraylist.Add("OperPurview");
			_column_list.Add("OperPurview","操作权限");
			_list.Add("OperPurview",new CTableColumn("OperPurview","","Char",29));

		    _arraylist.Add("IsShare");
			_column_list.Add("IsShare","是否共享");
			_list.Add("IsShare",new CTableColumn("IsShare","","Char",30));

		    _arraylist.Add("QStatus");
			_column_list.Add("QStatus","数据类型");
			_list.Add("QStatus",new CTableColumn("QStatus","DictStatus","Char",31));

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
		/// 实例化
		/// </summary>
		public static CQueryPara_200131 Instance()
		{
			// Every call returns a separately built object with its own lists and tables. The
			// parameter collection comes from CQueryParaCollection.Instance() inside the
			// constructor.
			return(new CQueryPara_200131());
		}
		#endregion


		#region 构造查询条件
		/// <summary>
		///构造查询条件
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Records a where condition. The value string is kept as given and later pasted into
			// the SQL text unchanged, so a string value must already carry its quotes, for example
			// 'A001'.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// 构造查询条件
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// Same as the overload above, for callers that hold the operator as an int. The cast
			// accepts any integer, including one that matches no named OperationMark value.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// 构造
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Records a column to show in the result under the alias v_showcolumname. Query writes
			// it as "Name as alias".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// 构造
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			// Records a column to show without giving an explicit alias. The alias then comes from
			// whatever CQueryShowPara.Instance sets as ShowColumName.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion


		#region 执行查询
		/// <summary>
		/// 做查询
		/// </summary>
		/// <param name="v_sort">排序条件</param>
		/// <returns>查询结果</returns>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection once the inner Query has returned its
			// DataTable, so the table must not depend on the connection staying open.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return(Query(v_sort, v_connection));
			}
		}

		/// <summary>
		/// 做查询
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder v_ssql = new StringBuilder();
			StringBuilder v_twhere = new StringBuilder();

			// Both key lists are read once, so the select list and the where clause are built from
			// one consistent set of parameters.
			string[] l_showkeys = ParaDescription.ShowKeys;
			string[] l_wherekeys = ParaDescription.WhereKeys;

			// With no show columns, the query falls back to select * and returns every column of
			// the view.
			if (l_showkeys.Length>0)
			{
				v_ssql.Append("select ");
				for(int i=0;i<l_showkeys.Length;i++)
				{
					CQueryShowPara v_keypara = ParaDescription.GetShowPara(l_showkeys[i]);
					v_ssql.Append(v_keypara.ColumName.Name+" as "+v_keypara.ShowColumName+",");
				}
				// Drops the trailing comma after the last column. For example, CustNo shown as
				// 客户代码 and Status as 状态 gives "select CustNo as 客户代码,Status as 状态".
				v_ssql.Remove(v_ssql.Length-1,1);
				// The trailing space lets the where clause or sort text be appended directly.
				v_ssql.Append(" from vs_CustInfo with (nolock) ");
			}
			else
			{
				v_ssql.Append("select * from vs_CustInfo with (nolock) ");
			}

			if (l_wherekeys.Length>0)
			{
				v_twhere.Append(" where ");
				for(int i=0;i<l_wherekeys.Length;i++)
				{
					CQueryWherePara v_keypara = ParaDescription.GetWherePara(l_wherekeys[i]);
					// Each condition is written as "Name operator Value and ", with the operator
					// text taken from ConvertClass.ConvertOperationMark.
					v_twhere.Append(v_keypara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_keypara.Operation)+" "+v_keypara.ColumValue+" and ");
				}
				// Removing four characters cuts the final "and " but keeps the space before it.
				// For example, "where CustNo = 'A1' and Status = '1' and " becomes "where CustNo =
				// 'A1' and Status = '1' ".
				v_twhere.Remove(v_twhere.Length-4,4);
			}

			// OtherWhere is raw SQL added after the built conditions. It gets " and " when a where
			// clause already exists, otherwise " where ". Trim() would throw if OtherWhere were
			// null, so it must be at least an empty string.
			if(OtherWhere.Trim()!="")
			{
				if(v_twhere.Length>0)
				{
					v_twhere.Append(" and " + OtherWhere);
				}
				else
				{
					v_twhere.Append(" where " + OtherWhere);
				}
			}

			// The sort text follows a single space, so it must supply its own keywords, for
			// example "order by CustNo desc". An empty sort leaves just a trailing space.
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(v_ssql.ToString()+v_twhere.ToString()+" "+v_sort,v_connection);

			return(v_table);
		}


		/// <summary>
		/// 查询，支持分页
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before the method can return. The real count comes
			// from the overload below.
			o_allrecord_cnt = 0;
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return(Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection));
			}
		}


		/// <summary>
		/// 查询，支持分页
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// Set first so the out parameter has a value before it is passed by ref to Run.
			o_allrecord_cnt = 0;

			// Adds the direction word to the sort column. For example, "CustNo" with desc becomes
			// "CustNo desc", while none leaves the text unchanged. The sort text here is only a
			// column list, and Run receives it separately rather than as a finished order by
			// clause.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort = v_sort+" desc";
				}
				else
				{
					v_sort = v_sort+" asc";
				}
			}

			StringBuilder v_ssql = new StringBuilder();
			StringBuilder v_twhere = new StringBuilder();
			
			string[] l_showkeys = ParaDescription.ShowKeys;
			string[] l_wherekeys = ParaDescription.WhereKeys;

			// Unlike the unpaged query, only the column list is built here, with no select keyword
			// and no from clause. Run receives the view name and this list as separate arguments.
			if (l_showkeys.Length>0)
			{
				for(int i=0;i<l_showkeys.Length;i++)
				{
					CQueryShowPara v_keypara = ParaDescription.GetShowPara(l_showkeys[i]);
					v_ssql.Append(v_keypara.ColumName.Name+" as "+v_keypara.ShowColumName+",");
				}
				v_ssql.Remove(v_ssql.Length-1,1);
			}
			else
			{
				// An empty show list becomes "*", so Run still gets a valid column list.
				v_ssql.Append("*");
			}


			if (l_wherekeys.Length>0)
			{
				for(int i=0;i<l_wherekeys.Length;i++)
				{
					CQueryWherePara v_keypara = ParaDescription.GetWherePara(l_wherekeys[i]);
					v_twhere.Append(v_keypara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_keypara.Operation)+" "+v_keypara.ColumValue+" and ");
				}
				// The where text holds only the conditions, without the where keyword. For
				// example, "CustNo = 'A1' and Status = '1' ".
				v_twhere.Remove(v_twhere.Length-4,4);
			}

			if(OtherWhere.Trim()!="")
			{
				if(v_twhere.Length>0)
				{
					v_twhere.Append(" and " + OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere becomes the whole condition text, again
					// without a where keyword, which keeps it consistent with the fragment form
					// Run is given.
					v_twhere.Append(OtherWhere);
				}
			}

			// Run gets the view name, conditions, column list, sort, page size, page index and
			// connection as separate values, and o_allrecord_cnt by ref so it can report the total
			// row count alongside the page it returns.
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("vs_CustInfo", v_twhere.ToString(), v_ssql.ToString(), v_sort, v_pagesize, v_pageindex,v_connection,ref o_allrecord_cnt);

			return(v_table);

	}
	#endregion
 }
}

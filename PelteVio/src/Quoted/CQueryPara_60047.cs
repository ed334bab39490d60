/*
 * Describes the vs_Sample view as a set of column descriptors and runs plain or paged SQL Server
 * queries against it. Each static property returns a CTableColumn for one view column, and the
 * constructor registers the same columns by name in _arraylist, _column_list and _list. Callers
 * pass these columns to the Add overloads, which build where conditions and shown columns in
 * _propertycollection. The Query methods then read show and where keys through ParaDescription,
 * join them with OtherWhere and send the text to CSqlServerDataQueryAcess. The overloads without a
 * connection argument open their own connection from CEnvironment and dispose of it afterwards.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
namespace PelteVio.Quoted
{
    /// <summary>
    /// 工厂打样(新)(视图:vs_Sample)
    /// </summary>
    public class CQueryPara_60047 : CQueryParaBase
    {
        #region 公共字段属性
        /// <summary>
        /// 自动ID
        /// </summary>
        public static CTableColumn ID
		{
		    // Every read builds a new CTableColumn from the column name, a second string, the SQL
		    // type name and a number. The constructor repeats the same arguments in _list, so both
		    // places must change together.
		    get{return new CTableColumn("ID","","Int",1);}
		}
        /// <summary>
        /// 父节点
        /// </summary>
        public static CTableColumn ParentID
		{
		    get{return new CTableColumn("ParentID","","Int",3);}
		}
        /// <summary>
        /// 打样单号
        /// </summary>
        public static CTableColumn SampleNo
		{
		    get{return new CTableColumn("SampleNo","","VarChar",4);}
		}
        /// <summary>
        /// 客户ID
        /// </summary>
        public static CTableColumn CustID
		{
		    get{return new CTableColumn("CustID","","Int",5);}
		}
        /// <summary>
        /// 客户名称
        /// </summary>
        public static CTableColumn CustName
		{
		    get{return new CTableColumn("CustName","","VarChar",6);}
		}
        /// <summary>
        /// 执行单位
        /// </summary>
        public static CTableColumn CompanyID
		{
		    get{return new CTableColumn("CompanyID","","Int",7);}
		}
        /// <summary>
        /// 打样日期
        /// </summary>
        public static CTableColumn SampleDate
		{
		    get{return new CTableColumn("SampleDate","","DateTime",8);}
		}
        /// <summary>
        /// 要求完成日期
        /// </summary>
        public static CTableColumn FinishDate
		{
		    get{return new CTableColumn("FinishDate","","DateTime",9);}
		}
        /// <summary>
        /// 执行人
        /// </summary>
        public static CTableColumn ExecOpCode
		{
		    get{return new CTableColumn("ExecOpCode","","VarChar",10);}
		}
        /// <summary>
        /// 执行人
        /// </summary>
        public static CTableColumn ExecOpName
		{
		    get{return new CTableColumn("ExecOpName","","VarChar",11);}
		}
        /// <summary>
        /// 业务员
        /// </summary>
        public static CTableColumn CustOpCode
		{
		    get{return new CTableColumn("CustOpCode","","VarChar",12);}
		}
        /// <summary>
        /// 业务员
        /// </summary>
        public static CTableColumn CustOpName
		{
		    get{return new CTableColumn("CustOpName","","VarChar",13);}
		}
        /// <summary>
        /// 业务员
        /// </summary>
        public static CTableColumn CurrOpCode
		{
		    get{return new CTableColumn("CurrOpCode","","VarChar",13);}
		}
        /// <summary>
        /// 当前业务员
        /// </summary>
        public static CTableColumn NowCustOpCode
		{
		    get{return new CTableColumn("NowCustOpCode","","VarChar",14);}
		}
        /// <summary>
        /// 打样工厂ID
        /// </summary>
        public static CTableColumn SampleCustID
		{
		    get{return new CTableColumn("SampleCustID","","Int",15);}
		}
        /// <summary>
        /// 打样工厂
        /// </summary>
        public static CTableColumn SampleCustName
		{
		    get{return new CTableColumn("SampleCustName","","VarChar",16);}
		}
        /// <summary>
        /// 打样要求
        /// </summary>
        public static CTableColumn SampleRequest
		{
		    get{return new CTableColumn("SampleRequest","","VarChar",17);}
		}
        /// <summary>
        /// 客户货号
        /// </summary>
        public static CTableColumn CustGoodsCode
		{
		    get{return new CTableColumn("CustGoodsCode","","VarChar",18);}
		}
        /// <summary>
        /// 工厂货号
        /// </summary>
        public static CTableColumn FactoryNo
		{
		    get{return new CTableColumn("FactoryNo","","VarChar",19);}
		}
        /// <summary>
        /// 产品条码
        /// </summary>
        public static CTableColumn BarCode
		{
		    get{return new CTableColumn("BarCode","","VarChar",20);}
		}
        /// <summary>
        /// 操作员
        /// </summary>
        public static CTableColumn OpCode
		{
		    get{return new CTableColumn("OpCode","","VarChar",21);}
		}
        /// <summary>
        /// 操作员
        /// </summary>
        public static CTableColumn OpName
		{
		    get{return new CTableColumn("OpName","","VarChar",22);}
		}
        /// <summary>
        /// 状态
        /// </summary>
        public static CTableColumn Status
		{
		    get{return new CTableColumn("Status","","Char",23);}
		}
        /// <summary>
        /// 审批状态
        /// </summary>
        public static CTableColumn ApproveStatus
		{
		    // ApproveStatus is the only column here whose second argument is not empty; it names
		    // DictApproveStatus.
		    get{return new CTableColumn("ApproveStatus","DictApproveStatus","Char",24);}
		}
        /// <summary>
        /// 执行状态
        /// </summary>
        public static CTableColumn ExecStatus
		{
		    get{return new CTableColumn("ExecStatus","","Char",25);}
		}
        /// <summary>
        /// 重打次数
        /// </summary>
        public static CTableColumn EditNum
		{
		    get{return new CTableColumn("EditNum","","Int",26);}
		}
        #endregion
        
        /// <summary>
        /// Registers each view column three times under its name: in _arraylist to keep the
        /// declaration order, in _column_list with its label, and in _list with its CTableColumn.
        /// Hashtable.Add throws on a key already present, so each name may appear only once. A new
        /// column needs all three entries plus a static property.
        /// </summary>
        private CQueryPara_60047()
        {
            CQueryParaCollection m_QueryParaCollection = CQueryParaCollection.Instance();
            _propertycollection = m_QueryParaCollection;
			_list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist=new ArrayList();
            // The Query methods write vs_Sample into their SQL text themselves rather than reading
            // _viewname, so a change of view name has to be made in both places.
            _viewname="vs_Sample";
            _arraylist.Add("ID");
            _column_list.Add("ID","自动ID");
            _list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("ParentID");
            _column_list.Add("ParentID","父节点");
            _list.Add("ParentID",new CTableColumn("ParentID","","Int",3));
            _arraylist.Add("SampleNo");
            _column_list.Add("SampleNo","打样单号");
            _list.Add("SampleNo",new CTableColumn("SampleNo","","VarChar",4));
            _arraylist.Add("CustID");
            _column_list.Add("CustID","客户ID");
            _list.Add("CustID",new CTableColumn("CustID","","Int",5));
            _arraylist.Add("CustName");
            _column_list.Add("CustName","客户名称");
            _list.Add("CustName",new CTableColumn("CustName","","VarChar",6));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID","执行单位");
            _list.Add("CompanyID",new CTableColumn("CompanyID","","Int",7));
            _arraylist.Add("SampleDate");
            _column_list.Add("SampleDate","打样日期");
            _list.Add("SampleDate",new CTableColumn("SampleDate","","DateTime",8));
            _arraylist.Add("FinishDate");
            _column_list.Add("FinishDate","要求完成日期");
            _list.Add("FinishDate",new CTableColumn("FinishDate","","DateTime",9));
            _arraylist.Add("ExecOpCode");
            _column_list.Add("ExecOpCode","执行人");
            _list.Add("ExecOpCode",new CTableColumn("ExecOpCode","","VarChar",10));
            _arraylist.Add("ExecOpName");
            _column_list.Add("ExecOpName","执行人");
            _list.Add("ExecOpName",new CTableColumn("ExecOpName","","VarChar",11));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode","业务员");
            _list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",12));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName","业务员");
            _list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",13));
            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode","业务员");
            _list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",13));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode","当前业务员");
            _list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",14));
            _arraylist.Add("SampleCustID");
            _column_list.Add("SampleCustID","打样工厂ID");
            _list.Add("SampleCustID",new CTableColumn("SampleCustID","","Int",15));
            _arraylist.Add("SampleCustName");
            _column_list.Add("SampleCustName","打样工厂");
            _list.Add("SampleCustName",new CTableColumn("SampleCustName","","VarChar",16));
            _arraylist.Add("SampleRequest");
            _column_list.Add("SampleRequest","打样要求");
            _list.Add("SampleRequest",new CTableColumn("SampleRequest","","VarChar",17));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode","客户货号");
            _list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",18));
            _arraylist.Add("FactoryNo");
            _column_list.Add("FactoryNo","工厂货号");
            _list.Add("FactoryNo",new CTableColumn("FactoryNo","","VarChar",19));
            _arraylist.Add("BarCode");
            _column_list.Add("BarCode","产品条码");
            _list.Add("BarCode",new CTableColumn("BarCode","","VarChar",20));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","操作员");
            _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",21));
            _arraylist.Add("OpName");
            _column_list.Add("OpName","操作员");
            _list.Add("OpName",new CTableColumn("OpName","","VarChar",22));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",23));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus","审批状态");
            // Keeps the DictApproveStatus argument used by the ApproveStatus property.
            _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",24));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus","执行状态");
            _list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",25));
            _arraylist.Add("EditNum");
            _column_list.Add("EditNum","重打次数");
            _list.Add("EditNum",new CTableColumn("EditNum","","Int",26));
        }
        /// <summary>
        /// 实例化
        /// </summary>
        /// <returns></returns>
		public static CQueryPara_60047 Instance() 
		{
		    // Returns a new object on each call, so the column tables are rebuilt and
		    // CQueryParaCollection.Instance() is called again every time.
		    return new CQueryPara_60047();
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Stores a where condition; the operator is turned into SQL text only when a query is
			// built, by ConvertClass.ConvertOperationMark.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The int is cast to OperationMark with no range check.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Stores a shown column together with the alias that the select list gives it after
			// "as".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			// Stores a shown column without an explicit alias; the alias used later is read from
			// CQueryShowPara.ShowColumName.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		public override DataTable Query(string v_sort) 
		{
            // The using block disposes of the connection after the inner call has returned its
            // table.
            using(SqlConnection m_SqlConnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
			  return Query(v_sort,m_SqlConnection);
			}
		}

	    /// <summary>
	    /// Builds one statement of the form select fields from vs_Sample with (nolock) where
	    /// conditions, followed by v_sort, and runs it on the given connection.
	    /// </summary>
	    public override DataTable Query(string v_sort,SqlConnection v_connection) 
	    { 
			StringBuilder m_fieldstr=new StringBuilder();
			StringBuilder m_conditionstr=new StringBuilder();
            string[] m_showcolumns=ParaDescription.ShowKeys;
			string[] m_wherecolumns=ParaDescription.WhereKeys;
			//--查询字段
            if (m_showcolumns.Length>0) 
			{
				 m_fieldstr.Append("select ");
                for (int i=0;i<m_showcolumns.Length;i++)
				{
                    // Show keys are looked up one by one, so the select list follows the order of
                    // ParaDescription.ShowKeys.
                    CQueryShowPara m_queryshowpara=ParaDescription.GetShowPara(m_showcolumns[i]);
                    m_fieldstr.Append(m_queryshowpara.ColumName.Name+" as "+m_queryshowpara.ShowColumName+",");
				}
                // Removes the trailing comma; with columns ID and SampleNo aliased as A and B the
                // list reads "select ID as A,SampleNo as B".
                m_fieldstr.Remove(m_fieldstr.Length-1,1);
				m_fieldstr.Append(" from vs_Sample with (nolock) ");
			}
			else
			{
			    // With no shown columns, every view column is returned under its own name.
			    m_fieldstr.Append("select * from vs_Sample with (nolock) ");
			}
			//--条件
			if (m_wherecolumns.Length>0) 
			{
			   m_conditionstr.Append(" where ");
				for (int i=0;i<m_wherecolumns.Length;i++)
				{
                    CQueryWherePara m_querywherepara=ParaDescription.GetWherePara(m_wherecolumns[i]);
                    // Conditions are joined only with and; ColumValue is inserted as written, so
                    // text and dates must arrive already quoted.
                    m_conditionstr.Append(m_querywherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(m_querywherepara.Operation)+" "+m_querywherepara.ColumValue+" and ");
				}
				// Cuts the final "and ", four characters, which leaves one trailing space; for
				// SampleNo = 'S1' the text is " where SampleNo = 'S1' ".
				m_conditionstr.Remove(m_conditionstr.Length-4,4);
			}
			// OtherWhere is raw SQL: it is joined with and when conditions exist, and otherwise it
			// opens the where clause itself.
			if (OtherWhere.Trim()!="")
			{  
				if (m_conditionstr.Length>0)
				{ 
					m_conditionstr.Append(" and "+OtherWhere);
				}
				else
				{ 
					m_conditionstr.Append(" where "+OtherWhere);
				}
			}
			// v_sort follows a single space with no keyword added, so callers pass a full order by
			// clause or an empty string.
			DataTable m_DataTable=CSqlServerDataQueryAcess.Instance().Run(m_fieldstr.ToString()+m_conditionstr.ToString()+" "+v_sort,v_connection);
			return m_DataTable;
		}
	    public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
            using(SqlConnection m_SqlConnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
			  return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,m_SqlConnection);
			}
		}

		/// <summary>
		/// Builds the pieces of a paged query separately: a field list without select or from, a
		/// condition without where, and a sort with direction. Run receives the view name, these
		/// pieces, the page size and the page index, and writes the total row count into
		/// o_allrecord_cnt through ref.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// For v_sort "SampleDate" and desc the sort becomes "SampleDate desc"; any other
			// direction except none gives "SampleDate asc", and none leaves it as passed.
			if (v_orderdirection!=OrderDirection.none)
				if (v_orderdirection==OrderDirection.desc)
					v_sort+=" desc";
				else
				{
					v_sort+=" asc";
				}
			StringBuilder m_fieldstr=new StringBuilder();
			StringBuilder m_conditionstr=new StringBuilder();
            string[] m_showcolumns=ParaDescription.ShowKeys;
			string[] m_wherecolumns=ParaDescription.WhereKeys;
			//--查询字段
			if (m_showcolumns.Length>0) 
			{
				for (int i=0;i<m_showcolumns.Length;i++)
				{
                    CQueryShowPara m_queryshowpara=ParaDescription.GetShowPara(m_showcolumns[i]);
                    m_fieldstr.Append(m_queryshowpara.ColumName.Name+" as "+m_queryshowpara.ShowColumName+",");
				}
                // Removes the trailing comma, so the list reads, for example, "ID as A,SampleNo as
                // B".
                m_fieldstr.Remove(m_fieldstr.Length-1,1);
			}
			else
			{
				// Without shown columns the field list is only *, with no select keyword in this
				// overload.
				m_fieldstr.Append("*");
			}
			//--条件
			if (m_wherecolumns.Length>0) 
			{
				for (int i=0;i<m_wherecolumns.Length;i++)
				{
                    CQueryWherePara m_querywherepara=ParaDescription.GetWherePara(m_wherecolumns[i]);
                    m_conditionstr.Append(m_querywherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(m_querywherepara.Operation)+" "+m_querywherepara.ColumValue+" and ");
				}
				// Applies the same four-character trim as the unpaged overload, without a where
				// prefix.
				m_conditionstr.Remove(m_conditionstr.Length-4,4);
			}
			if (OtherWhere.Trim()!="")
			{  
				if (m_conditionstr.Length>0)
				{ 
					m_conditionstr.Append(" and "+OtherWhere);
				}
				else
				{ 
					// OtherWhere alone becomes the whole condition, with no where keyword, because
					// the condition goes to Run as its own argument.
					m_conditionstr.Append(OtherWhere);
				}
			}
			// o_allrecord_cnt starts at 0 and ends up holding whatever Run stores through ref.
			DataTable m_DataTable=CSqlServerDataQueryAcess.Instance().Run("vs_Sample",m_conditionstr.ToString(),m_fieldstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return m_DataTable;
		}
	}
}

/*
 * Builds and runs queries against the v_QueryChargeInfo view. Static properties and the
 * constructor's three collections describe its eighteen columns by name, SQL type, ordinal and
 * caption. The Add overloads register display columns and filter conditions in
 * _propertycollection. The Query overloads read the display and filter entries from
 * ParaDescription, add OtherWhere, and turn them into SQL text. The unpaged path builds a full
 * select statement with v_sort appended as given, while the paged path passes the view name, bare
 * condition text, column list and sort to a paging Run call that also fills a record count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Common
{	
	/// <summary>
	///GeneratedCodeDescription：v_QueryChargeInfo - 
	/// </summary>
	/// 描  述：v_QueryChargeInfo 的数据查询类
	public class CQueryPara_270024:CQueryParaBase
	{
	    /// <summary>
	    /// Each getter builds a new CTableColumn on every read from a name, a second text argument,
	    /// an SQL type name and an ordinal; the ordinals match the constructor's _list entries.
	    /// ChargeType is the only column whose second argument is not empty.
	    /// </summary>
	    public static CTableColumn ID{get{return new CTableColumn("ID","","Int",1);}}
	    public static CTableColumn MainID{get{return new CTableColumn("MainID","","Int",2);}}
	    public static CTableColumn ModuleID{get{return new CTableColumn("ModuleID","","Int",3);}}
	    public static CTableColumn ChargeType{get{return new CTableColumn("ChargeType","DictPaymentType","Int",4);}}
	    public static CTableColumn CustId{get{return new CTableColumn("CustId","","Int",5);}}
	    public static CTableColumn CustName{get{return new CTableColumn("CustName","","VarChar",6);}}
	    public static CTableColumn MoneyKindId{get{return new CTableColumn("MoneyKindId","","Int",7);}}
	    public static CTableColumn ExchangeRate{get{return new CTableColumn("ExchangeRate","","Decimal",8);}}
	    public static CTableColumn TotalMoney{get{return new CTableColumn("TotalMoney","","Decimal",9);}}
	    public static CTableColumn ForeignMoney{get{return new CTableColumn("ForeignMoney","","Decimal",10);}}
	    public static CTableColumn Memo{get{return new CTableColumn("Memo","","VarChar",11);}}
	    public static CTableColumn OpCode{get{return new CTableColumn("OpCode","","VarChar",12);}}
	    public static CTableColumn OpName{get{return new CTableColumn("OpName","","VarChar",13);}}
	    public static CTableColumn CreateTime{get{return new CTableColumn("CreateTime","","DateTime",14);}}
	    public static CTableColumn Status{get{return new CTableColumn("Status","","Char",15);}}
	    public static CTableColumn ContractID{get{return new CTableColumn("ContractID","","Int",16);}}
	    public static CTableColumn ContractNo{get{return new CTableColumn("ContractNo","","VarChar",17);}}
	    public static CTableColumn RecordType{get{return new CTableColumn("RecordType","","Int",18);}}
	
	    /// <summary>
	    /// Only Instance can call this private constructor, and each instance gets its own new
	    /// _list, _column_list and _arraylist. Hashtable.Add throws ArgumentException on a repeated
	    /// key, so each column name may be added only once here. Captions may repeat, as they do
	    /// for CustId and CustName.
	    /// </summary>
	    private CQueryPara_270024()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
	        _viewname = "v_QueryChargeInfo";
#region 视图字段属性列表的设置

	         // For every column, _arraylist keeps declaration order, _column_list maps the name to
	         // its caption, and _list maps it to a CTableColumn equal to the matching static
	         // property.
	         _arraylist.Add("ID");
	         _column_list.Add("ID","ID");
	         _list.Add("ID",new CTableColumn("ID","","Int",1));
	         _arraylist.Add("MainID");
	         _column_list.Add("MainID","主表单据ID");
	         _list.Add("MainID",new CTableColumn("MainID","","Int",2));
	         _arraylist.Add("ModuleID");
	         _column_list.Add("ModuleID","模块号ID");
	         _list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
	         _arraylist.Add("ChargeType");
	         _column_list.Add("ChargeType","费用类型");
	         _list.Add("ChargeType",new CTableColumn("ChargeType","DictPaymentType","Int",4));
	         _arraylist.Add("CustId");
	         _column_list.Add("CustId","收款方");
	         _list.Add("CustId",new CTableColumn("CustId","","Int",5));
	         _arraylist.Add("CustName");
	         _column_list.Add("CustName","收款方");
	         _list.Add("CustName",new CTableColumn("CustName","","VarChar",6));
	         _arraylist.Add("MoneyKindId");
	         _column_list.Add("MoneyKindId","币种");
	         _list.Add("MoneyKindId",new CTableColumn("MoneyKindId","","Int",7));
	         _arraylist.Add("ExchangeRate");
	         _column_list.Add("ExchangeRate","汇率");
	         _list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",8));
	         _arraylist.Add("TotalMoney");
	         _column_list.Add("TotalMoney","本币小计");
	         _list.Add("TotalMoney",new CTableColumn("TotalMoney","","Decimal",9));
	         _arraylist.Add("ForeignMoney");
	         _column_list.Add("ForeignMoney","外币小计");
	         _list.Add("ForeignMoney",new CTableColumn("ForeignMoney","","Decimal",10));
	         _arraylist.Add("Memo");
	         _column_list.Add("Memo","备注说明");
	         _list.Add("Memo",new CTableColumn("Memo","","VarChar",11));
	         _arraylist.Add("OpCode");
	         _column_list.Add("OpCode","登记人");
	         _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",12));
	         _arraylist.Add("OpName");
	         _column_list.Add("OpName","登记人");
	         _list.Add("OpName",new CTableColumn("OpName","","VarChar",13));
	         _arraylist.Add("CreateTime");
	         _column_list.Add("CreateTime","登记时间");
	         _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",14));
	         _arraylist.Add("Status");
	         _column_list.Add("Status","是否删除");
	         _list.Add("Status",new CTableColumn("Status","","Char",15));
	         _arraylist.Add("ContractID");
	         _column_list.Add("ContractID","合同ID");
	         _list.Add("ContractID",new CTableColumn("ContractID","","Int",16));
	         _arraylist.Add("ContractNo");
	         _column_list.Add("ContractNo","外销合同号");
	         _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",17));
	         _arraylist.Add("RecordType");
	         _column_list.Add("RecordType","记录类型");
	         _list.Add("RecordType",new CTableColumn("RecordType","","Int",18));
#endregion
        }

	    /// <summary>
	    /// Returns a new object on every call, so entries added through Add on one instance do not
	    /// appear on another.
	    /// </summary>
	    public static CQueryPara_270024 Instance()
	    {
	        return new CQueryPara_270024();
	    }
	    #region 重载查询条件函数
	        /// <summary>
	        /// Wraps the column, raw value and operator into a filter entry. Query writes the value
	        /// into the SQL text exactly as given, so a text value must carry its own quotes, e.g.
	        /// 'C-01' for ContractNo.
	        /// </summary>
	        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
	        _propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue ,v_operation));
        }

        /// <summary>
        /// Casts the int straight to OperationMark with no range check; C# accepts any int in an
        /// enum cast, so an undefined number reaches ConvertOperationMark unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
      #endregion
      #region 重载显示函数
        /// <summary>
        /// Registers a display column with an alias, which Query writes as "Name as alias"; e.g.
        /// CustName with alias 收款方 gives "CustName as 收款方".
        /// </summary>
        public override void Add(CTableColumn v_columnname ,string v_showcolumname)
        { 
           _propertycollection.Add(CQueryShowPara.Instance(v_columnname ,v_showcolumname));
        }

        /// <summary>
        /// Registers a display column with no alias argument; the alias that Query later writes is
        /// whatever ShowColumName CQueryShowPara.Instance sets.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
     #endregion
     #region 执行总体查询方法,使用默认连接
		public override DataTable Query(string v_sort)
		{			
			// The using block disposes the connection as soon as the inner Query returns, so the
			// caller receives the table with no connection left open.
			using(SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
			    return Query(v_sort,cn);
            }
		}
     #endregion
     #region 执行总体查询方法,使用指定连接
		public override DataTable Query(string v_sort,  SqlConnection v_connection)
		{
			// s holds the select and from part and w the where part; the two are joined only in
			// the Run call.
			System.Text.StringBuilder s=new System.Text.StringBuilder();
			System.Text.StringBuilder w=new System.Text.StringBuilder();

			string[] show_key=ParaDescription.ShowKeys;
			string[] where_key=ParaDescription.WhereKeys;
			// With no display entries every column is selected; otherwise each entry adds "Name as
			// alias," in ParaDescription key order.
			if(show_key.Length>0)
			{
			    s.Append("select ");
				for(int i=0;i<show_key.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(show_key[i]);
					s.Append(para.ColumName.Name + " as " + para.ShowColumName+",");
				}
				// Drops the final comma, so "select ID as ID,Memo as 备注说明," becomes "select ID as
				// ID,Memo as 备注说明". This branch runs only when there is at least one entry, so a
				// comma is always there to remove.
				s.Remove(s.Length-1,1);
				// The nolock hint reads the view without taking shared locks, so rows from
				// uncommitted transactions can appear in the result.
				s.Append(" from v_QueryChargeInfo with (nolock) ");
			}
			else
			{
			    s.Append("select * from v_QueryChargeInfo with (nolock) ");
			}
			
			// Each condition is written as "Name op value and ". Cutting the last four characters
			// removes "and " and leaves the space, so " where ChargeType op 1 and " becomes "
			// where ChargeType op 1 ". Here op is the text that ConvertOperationMark returns.
			if(where_key.Length>0)
            { 
			     w.Append(" where ");
				for(int i=0;i<where_key.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(where_key[i]);
					w.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) +" " + para.ColumValue + " and ");
				}
				w.Remove(w.Length-4,4);
			}
						
			// OtherWhere is raw SQL text. It is joined to the built conditions with " and ", or it
			// becomes the whole where clause when no conditions were added.
			if(OtherWhere.Trim() !="")
			{
				if(w.Length>0)
				{
				    w.Append(" and " + OtherWhere);
				}
				else
				{
				    w.Append(" where " + OtherWhere);
				}
			}
		    // v_sort follows a single space with no keyword added, so it must be a complete clause
		    // such as "order by CreateTime desc", or empty.
		    DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(s.ToString() + w.ToString() +" " + v_sort,v_connection);
		    return dt;
		}
		#endregion
	    #region 执行总体查询方法,使用默认连接,带分页功能
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{	
		    // Sets the count to 0 first; the inner overload sets it again.
		    o_allrecord_cnt = 0;		
			using(SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,cn);
			}
		}
		#endregion
	    #region 执行总体查询方法,使用指定连接,带分页功能
	    /// <summary>
	    /// Here the direction word is appended to v_sort. For example, "CreateTime" with
	    /// OrderDirection.desc becomes "CreateTime desc", and OrderDirection.none leaves it
	    /// unchanged.
	    /// </summary>
	    public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
		    // Starts at 0 and is passed to Run by ref, so Run can overwrite it.
		    o_allrecord_cnt = 0;
		    if (v_orderdirection != OrderDirection.none)
		    {
		        if (v_orderdirection == OrderDirection.desc)
		        {
		            v_sort += " desc";
		        }
                else
                {
                    v_sort += " asc";
                }
		    }

			System.Text.StringBuilder s=new System.Text.StringBuilder();
			System.Text.StringBuilder w=new System.Text.StringBuilder();
            
            string[] show_key=ParaDescription.ShowKeys;
			string[] where_key=ParaDescription.WhereKeys;
			// Here s holds only the column list, or "*" when there are no display entries, because
			// the view name goes to Run as a separate argument.
			if(show_key.Length>0)
			{
				for(int i=0;i<show_key.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(show_key[i]);
					s.Append(para.ColumName.Name + " as " + para.ShowColumName+",");
				}
				s.Remove(s.Length-1,1);
			}
			else
			{
				s.Append("*");
			}
			
			// Conditions are joined the same way as in the unpaged query, but without the " where
			// " prefix, so w holds only bare condition text.
			if(where_key.Length>0)
            { 
				for(int i=0;i<where_key.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(where_key[i]);
					w.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) +" " + para.ColumValue + " and ");
				}
				w.Remove(w.Length-4,4);
			}
						
			// When no conditions were built, OtherWhere becomes the whole of w, again without "
			// where ".
			if(OtherWhere.Trim() !="")
			{
				if(w.Length>0)
				{
				    w.Append(" and " + OtherWhere);
				}
				else
				{
				    w.Append(OtherWhere);
				}
			}
            // Run receives the view name, condition text, column list, sort with direction, page
            // size and page index, plus the connection and the count by ref.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_QueryChargeInfo", w.ToString(), s.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
		    return dt;
		}
		#endregion
	}
}

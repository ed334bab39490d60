/*
 * Describes one database view and two stored-procedure parameter sets for a data layer built on
 * EvlaRa.DataLib base classes. CQueryPara_320017 registers the columns of the view
 * v_MessGetBillRecordChat and gathers conditions through its Add overloads. Its Query methods read
 * show and where conditions from ParaDescription, turn them into SQL text and pass it to
 * CSqlServerDataQueryAcess, either as one result or one page. The Query overloads without a
 * connection open one from the current environment's connection string and hand off to the
 * overloads that take one. CPara_stat380001 and CPara_stat380002 keep input values in properties
 * and register each parameter's name, direction, SQL type, display label and column descriptor in
 * their constructors. Every class here has a private constructor, so callers must go through its
 * static Instance method.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Collections;

namespace PelteVio.Sample
{   
    /// <summary>
    /// 查询参数
    /// </summary>
	public class CQueryPara_320017:EvlaRa.DataLib.CQueryParaBase
	{

		
				

		/// <summary>
		/// 字段-ID
		/// </summary>
		public static  EvlaRa.DataLib.CTableColumn  ID
		{
		get
			{
			// Each read builds a new CTableColumn, so callers never share one descriptor object;
			// the arguments match the entry the constructor stores in _list under the same key.
			return new  EvlaRa.DataLib.CTableColumn ("ID","","Int",1);
			}
		}
		
				

		/// <summary>
		/// 字段-正文ID
		/// </summary>
		public static  EvlaRa.DataLib.CTableColumn  MsgID
		{
		get
			{
			return new  EvlaRa.DataLib.CTableColumn ("MsgID","","Int",2);
			}
		}
		
				

		/// <summary>
		/// 字段-收件人
		/// </summary>
		public static  EvlaRa.DataLib.CTableColumn  ToUser
		{
		get
			{
			return new  EvlaRa.DataLib.CTableColumn ("ToUser","","VarChar",3);
			}
		}
		
				

		/// <summary>
		/// 字段-阅读标志
		/// </summary>
		public static  EvlaRa.DataLib.CTableColumn  IsRead
		{
		get
			{
			return new  EvlaRa.DataLib.CTableColumn ("IsRead","","VarChar",4);
			}
		}
		
				

		/// <summary>
		/// 字段-阅读时间
		/// </summary>
		public static  EvlaRa.DataLib.CTableColumn  ReadTime
		{
		get
			{
			return new  EvlaRa.DataLib.CTableColumn ("ReadTime","","DateTime",6);
			}
		}
		
				

		/// <summary>
		/// 字段-发件人
		/// </summary>
		public static  EvlaRa.DataLib.CTableColumn  CreateUser
		{
		get
			{
			return new  EvlaRa.DataLib.CTableColumn ("CreateUser","","VarChar",6);
			}
		}
		
				

		/// <summary>
		/// 字段-主题
		/// </summary>
		public static  EvlaRa.DataLib.CTableColumn  Subject
		{
		get
			{
			return new  EvlaRa.DataLib.CTableColumn ("Subject","","VarChar",12);
			}
		}
		
				

		/// <summary>
		/// 字段-内容
		/// </summary>
		public static  EvlaRa.DataLib.CTableColumn  Content
		{
		get
			{
			return new  EvlaRa.DataLib.CTableColumn ("Content","","VarChar",13);
			}
		}
		
				

		/// <summary>
		/// 字段-创建时间
		/// </summary>
		public static  EvlaRa.DataLib.CTableColumn  CreateTime
		{
		get
			{
			return new  EvlaRa.DataLib.CTableColumn ("CreateTime","","DateTime",14);
			}
		}
		
				

		/// <summary>
		/// 字段-来源模块ID
		/// </summary>
		public static  EvlaRa.DataLib.CTableColumn  ModuleID
		{
		get
			{
			return new  EvlaRa.DataLib.CTableColumn ("ModuleID","","Int",17);
			}
		}
		
				

		/// <summary>
		/// 字段-来源单据ID
		/// </summary>
		public static  EvlaRa.DataLib.CTableColumn  BillID
		{
		get
			{
			return new  EvlaRa.DataLib.CTableColumn ("BillID","","Int",18);
			}
		}
		
				 

		/// <summary>
		/// 构造函数
		/// </summary>
		private CQueryPara_320017()
		{
			// The constructor fills three parallel collections keyed by field name: _arraylist
			// keeps the registration order, _column_list maps a name to its display label, and
			// _list maps a name to its CTableColumn descriptor.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// The same view name is also written as a literal inside both Query overloads, so a
			// rename has to touch all three places.
			_viewname="v_MessGetBillRecordChat";
			
			_arraylist.Add("ID");
			// Unlike the other fields, ID's display label is an English alias and not a Chinese
			// caption.
			_column_list.Add ("ID","ChatID");
			_list.Add ("ID",new  EvlaRa.DataLib.CTableColumn ("ID","","Int",1));

			_arraylist.Add("MsgID");
			_column_list.Add ("MsgID","正文ID");
			_list.Add ("MsgID",new  EvlaRa.DataLib.CTableColumn ("MsgID","","Int",2));

			_arraylist.Add("ToUser");
			_column_list.Add ("ToUser","收件人");
			_list.Add ("ToUser",new  EvlaRa.DataLib.CTableColumn ("ToUser","","VarChar",3));

			_arraylist.Add("IsRead");
			_column_list.Add ("IsRead","阅读标志");
			_list.Add ("IsRead",new  EvlaRa.DataLib.CTableColumn ("IsRead","","VarChar",4));

			_arraylist.Add("ReadTime");
			_column_list.Add ("ReadTime","阅读时间");
			_list.Add ("ReadTime",new  EvlaRa.DataLib.CTableColumn ("ReadTime","","DateTime",6));

			_arraylist.Add("CreateUser");
			_column_list.Add ("CreateUser","发件人");
			_list.Add ("CreateUser",new  EvlaRa.DataLib.CTableColumn ("CreateUser","","VarChar",6));

			_arraylist.Add("Subject");
			_column_list.Add ("Subject","主题");
			_list.Add ("Subject",new  EvlaRa.DataLib.CTableColumn ("Subject","","VarChar",12));

			_arraylist.Add("Content");
			_column_list.Add ("Content","内容");
			_list.Add ("Content",new  EvlaRa.DataLib.CTableColumn ("Content","","VarChar",13));

			_arraylist.Add("CreateTime");
			_column_list.Add ("CreateTime","创建时间");
			_list.Add ("CreateTime",new  EvlaRa.DataLib.CTableColumn ("CreateTime","","DateTime",14));

			_arraylist.Add("ModuleID");
			_column_list.Add ("ModuleID","来源模块ID");
			_list.Add ("ModuleID",new  EvlaRa.DataLib.CTableColumn ("ModuleID","","Int",17));

			_arraylist.Add("BillID");
			_column_list.Add ("BillID","来源单据ID");
			_list.Add ("BillID",new  EvlaRa.DataLib.CTableColumn ("BillID","","Int",18));
			
		}

		/// <summary>
		/// 实例化类
		/// </summary>
		public static CQueryPara_320017 Instance()
		{
			// Hands back a new object on every call, because the private constructor makes this
			// the only way to create one.
			return new CQueryPara_320017();
		}

		#region 重写的方法
		/// <summary>
		/// 根据列名、值、运算符添加where查询条件
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
            ((EvlaRa.DataLib.CQueryParaCollection)_propertycollection).Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));

		}

        /// <summary>
        /// 根据列名、值、运算符添加where查询条件
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            ((EvlaRa.DataLib.CQueryParaCollection)_propertycollection).Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));

        }
		/// <summary>
		/// 字段名和显示列名添加显示查询条件
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
             ((EvlaRa.DataLib.CQueryParaCollection)_propertycollection).Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		
		/// <summary>
		/// 字段名添加显示查询条件
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
             ((EvlaRa.DataLib.CQueryParaCollection)_propertycollection).Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 查询数据库内容
		/// </summary>
		/// <param name="v_sort">排序语句</param>
		/// <returns>返回DataTable</returns>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection once the inner Query returns, so the
			// DataTable it gives back must already hold its rows by then.
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// Passes sort text through unchanged; this overload has no ordering direction, so
				// any asc or desc has to be inside v_sort already.
				return Query(v_sort, v_connection);
			}
		}
		
		/// <summary>
		/// 查询数据库内容
		/// </summary>
		/// <param name="v_sort">排序语句</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>返回DataTable</returns>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			// The statement is built in two parts, the select/from part and the where part, which
			// are joined with the sort text at the end.
			StringBuilder v_showsql = new StringBuilder();
			StringBuilder v_wheresql = new StringBuilder();
			
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			
			// Show parameters become an explicit column list with aliases; e.g. ID shown as A and
			// MsgID shown as B give "select ID as A,MsgID as B from v_MessGetBillRecordChat with
			// (nolock) ".
			if(v_showkeys.Length>0)
			{
				v_showsql.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara v_show_desc=ParaDescription.GetShowPara(v_showkeys[i]);	
					v_showsql.Append(v_show_desc.ColumName.Name+" as "+v_show_desc.ShowColumName+",");
				}
				// Each column in the loop ends with a comma, so the last character is cut to leave
				// a valid list.
				v_showsql.Remove(v_showsql.Length-1,1);
				v_showsql.Append(" from v_MessGetBillRecordChat with (nolock) ");
			}
			else
			{
				// With no show parameters every column of the view is returned.
				v_showsql.Append("select * from v_MessGetBillRecordChat with (nolock) ");
			}
			
			if(v_wherekeys.Length>0)
			{
				v_wheresql.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara v_where_desc=ParaDescription.GetWherePara(v_wherekeys[i]);	
					// Each condition is written as "column operator value and "; the value is
					// added exactly as given, so a string value must already carry its own SQL
					// quoting.
					v_wheresql.Append(v_where_desc.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_where_desc.Operation)+" "+v_where_desc.ColumValue+" and ");
				}
				// Cuts the trailing "and " (four characters), e.g. "ID = 5 and " becomes "ID = 5
				// ", which keeps a space before whatever comes next.
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			
			// OtherWhere is extra where text from the base class, added as is; only
			// whitespace-only text is skipped.
			if(OtherWhere.Trim()!="")
			{
				if(v_wheresql.Length>0)
				{
					// When field conditions exist, OtherWhere is joined to them with " and ".
					v_wheresql.Append(" and "+OtherWhere);
				}
				else
				{
					// With no field conditions, OtherWhere alone makes the where clause, so it
					// must not begin with "where" or "and".
					v_wheresql.Append(" where "+OtherWhere);
				}
			}
			
			// v_sort is added after a single space with no keyword, so it must be a complete
			// clause such as "order by ID", or empty.
			DataTable o_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString() + v_wheresql.ToString() + " " + v_sort, v_connection);
			
			return o_table;
		}
		
		
		/// <summary>
		/// 查询数据库记录并分页
		/// </summary>
		/// <param name="v_pagesize">一页最大数目</param>
		/// <param name="v_pageindex">一页起始位置</param>
		/// <param name="v_sort">排序语句</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">输出的总记录数</param>
		/// <returns>返回页DataTable</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Sets the out value to zero before the connection opens; the inner overload then
			// gives the real count.
			o_allrecord_cnt=0;
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// Hands off to the connection overload inside the using block, so the connection
				// is closed after the page and the count are read.
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt, v_connection);
			}
		}

		/// <summary>
		/// 查询数据库记录并分页
		/// </summary>
		/// <param name="v_pagesize">一页最大数目</param>
		/// <param name="v_pageindex">一页起始位置</param>
		/// <param name="v_sort">排序语句</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">输出的总记录数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>返回页DataTable</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// Starts the total count at zero before Run receives it by ref.
			o_allrecord_cnt=0;
			
			// Adds the direction to the sort column, e.g. "CreateTime" with desc becomes
			// "CreateTime desc"; with none, v_sort is passed on unchanged.
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			
			// Unlike the unpaged Query, these builders hold only fragments, a column list and a
			// bare condition, because Run gets the view name, fields, where and sort as separate
			// arguments.
			StringBuilder v_showsql=new StringBuilder();
			StringBuilder v_wheresql=new StringBuilder();
			
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			
			// Makes a list such as "ID as A,MsgID as B" with no select or from, since Run
			// assembles the statement itself.
			if(v_showkeys.Length>0)
			{
				for(int i=0;i<v_showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara v_show_desc=ParaDescription.GetShowPara(v_showkeys[i]);	
					v_showsql.Append(v_show_desc.ColumName.Name+" as "+v_show_desc.ShowColumName+",");
				}
				// Cuts the comma left after the last column.
				v_showsql.Remove(v_showsql.Length-1,1);
			}
			else
			{
			 // With no show parameters the field list is "*", so all columns come back.
			 v_showsql.Append("*");	
			}
			
			if(v_wherekeys.Length>0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara v_where_desc=ParaDescription.GetWherePara(v_wherekeys[i]);	
					// Same condition text as the unpaged Query: each value goes in as given, and
					// the joining "and " is cut afterwards.
					v_wheresql.Append(v_where_desc.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_where_desc.Operation)+" "+v_where_desc.ColumValue+" and ");
				}
				// Cuts the trailing "and " so the fragment ends on the last condition's value.
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			
			if(OtherWhere.Trim()!="")
			{
				if(v_wheresql.Length>0)
				{
					v_wheresql.Append(" and "+OtherWhere);
				}
				else
				{
					// No " where " prefix here, unlike the unpaged Query, because the where text
					// goes to Run as a bare condition.
					v_wheresql.Append(OtherWhere);
				}
			}
			
			// The total record count goes in by ref so Run can set it, and it then reaches the
			// caller through the out parameter.
			DataTable o_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_MessGetBillRecordChat", v_wheresql.ToString(), v_showsql.ToString(), v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			
			return o_table;
		}
		#endregion
	}








	#region 参数类
	///<summary>
	/// 存储过程参数-互动记录客户打样统计
	///</summary>
    public class CPara_stat380001 : EvlaRa.DataLib.CParaBase
	{
		#region 公共属性
		/// <summary>
		/// 属性-操作员
		/// </summary>
		public string OpCodes 
	    {
		    get { return _OpCodes; }
		    set { _OpCodes = value; }
	    }
		/// <summary>
		/// 属性-客户类型
		/// </summary>
		public string CustTypes 
	    {
		    get { return _CustTypes; }
		    set { _CustTypes = value; }
	    }
		/// <summary>
		/// 属性-完成日期起
		/// </summary>
		public string dtFinishFrom 
	    {
		    get { return _dtFinishFrom; }
		    set { _dtFinishFrom = value; }
	    }
		/// <summary>
		/// 属性-完成日期止
		/// </summary>
		public string dtFinishEnd 
	    {
		    get { return _dtFinishEnd; }
		    set { _dtFinishEnd = value; }
	    }
		/// <summary>
		/// Unlike the string fields, this backing field is declared next to its property and has no
		/// initializer, so CustID starts at zero.
		/// </summary>
		int _CustID;
		/// <summary>
		/// 属性-客户ID
		/// </summary>
		public int CustID 
	    {
		    get { return _CustID; }
		    set { _CustID = value; }
	    }
		/// <summary>
		/// 属性-统计范围
		/// </summary>
		public string StatRange 
	    {
		    get { return _StatRange; }
		    set { _StatRange = value; }
	    }
		#endregion
		#region 定义变量
		/// <summary>
		/// String inputs start empty, so a property that is never set still yields a value and not
		/// null.
		/// </summary>
		string _OpCodes ="";
		
		string _CustTypes ="";
		
		/// <summary>
		/// Both date bounds start with the same fixed date string; they are strings here but are
		/// registered below with SqlDbType.DateTime.
		/// </summary>
		string _dtFinishFrom ="1999-1-1";
		
		string _dtFinishEnd ="1999-1-1";
		
		string _StatRange ="";
		
		#endregion
		
		#region 构造函数
		/// <summary>
		/// Registers each parameter in _propertycollection with its direction and SQL type, then
		/// records the name in _arraylist, a label in _column_list and a CTableColumn in _list.
		/// </summary>
		private CPara_stat380001()
		{
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("OpCodes",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			// The guards mean a name that is already registered keeps its first order slot, label
			// and descriptor.
			if(!_arraylist.Contains ("OpCodes")) _arraylist.Add("OpCodes");
			if(!_column_list.ContainsKey ("OpCodes")) _column_list.Add ("OpCodes","操作员");
			if(!_list.ContainsKey ("OpCodes")) _list.Add ("OpCodes",new  EvlaRa.DataLib.CTableColumn ("OpCodes","","VarChar",0));

			// CustTypes and StatRange are also added to _qurycollection as show parameters whose
			// column carries a second name string, the same descriptor that goes into _list.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("CustTypes",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			((EvlaRa.DataLib.CQueryParaCollection)_qurycollection).Add(EvlaRa.DataLib.CQueryShowPara.Instance(new  EvlaRa.DataLib.CTableColumn ("CustTypes","DictCustType","VarChar",1)));
			
			
			
			if(!_arraylist.Contains ("CustTypes")) _arraylist.Add("CustTypes");
			if(!_column_list.ContainsKey ("CustTypes")) _column_list.Add ("CustTypes","客户类型");
			if(!_list.ContainsKey ("CustTypes")) _list.Add ("CustTypes",new  EvlaRa.DataLib.CTableColumn ("CustTypes","DictCustType","VarChar",1));

			// Registered as DateTime although the property holds a string.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("dtFinishFrom",System.Data.ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains ("dtFinishFrom")) _arraylist.Add("dtFinishFrom");
			if(!_column_list.ContainsKey ("dtFinishFrom")) _column_list.Add ("dtFinishFrom","完成日期");
			if(!_list.ContainsKey ("dtFinishFrom")) _list.Add ("dtFinishFrom",new  EvlaRa.DataLib.CTableColumn ("dtFinishFrom","","DateTime",2));

			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("dtFinishEnd",System.Data.ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains ("dtFinishEnd")) _arraylist.Add("dtFinishEnd");
			if(!_column_list.ContainsKey ("dtFinishEnd")) _column_list.Add ("dtFinishEnd","至");
			if(!_list.ContainsKey ("dtFinishEnd")) _list.Add ("dtFinishEnd",new  EvlaRa.DataLib.CTableColumn ("dtFinishEnd","","DateTime",3));

			// CustID registered as an input parameter typed Int; its list entries get the label
			// 客户名称 and index 4.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("CustID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains ("CustID")) _arraylist.Add("CustID");
			if(!_column_list.ContainsKey ("CustID")) _column_list.Add ("CustID","客户名称");
			if(!_list.ContainsKey ("CustID")) _list.Add ("CustID",new  EvlaRa.DataLib.CTableColumn ("CustID","","Int",4));

			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("StatRange",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			((EvlaRa.DataLib.CQueryParaCollection)_qurycollection).Add(EvlaRa.DataLib.CQueryShowPara.Instance(new  EvlaRa.DataLib.CTableColumn ("StatRange","DictApproveStatus","VarChar",5)));
			
			
			
			if(!_arraylist.Contains ("StatRange")) _arraylist.Add("StatRange");
			if(!_column_list.ContainsKey ("StatRange")) _column_list.Add ("StatRange","统计范围");
			if(!_list.ContainsKey ("StatRange")) _list.Add ("StatRange",new  EvlaRa.DataLib.CTableColumn ("StatRange","DictApproveStatus","VarChar",5));

			// CustID is added to _propertycollection a second time with ReturnValue direction;
			// that call has no guard, but the guards below find the key already present, so the
			// list entries from the input registration stay.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("CustID",System.Data.ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains ("CustID")) _arraylist.Add("CustID");
			if(!_column_list.ContainsKey ("CustID")) _column_list.Add ("CustID","客户ID");
			if(!_list.ContainsKey ("CustID")) _list.Add ("CustID",new  EvlaRa.DataLib.CTableColumn ("CustID","","Int",6));

			// The remaining names use ReturnValue direction and are new keys, so each adds fresh
			// entries in order.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("CustNo",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains ("CustNo")) _arraylist.Add("CustNo");
			if(!_column_list.ContainsKey ("CustNo")) _column_list.Add ("CustNo","客户代码");
			if(!_list.ContainsKey ("CustNo")) _list.Add ("CustNo",new  EvlaRa.DataLib.CTableColumn ("CustNo","","VarChar",7));

			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("CustName",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains ("CustName")) _arraylist.Add("CustName");
			if(!_column_list.ContainsKey ("CustName")) _column_list.Add ("CustName","客户名称");
			if(!_list.ContainsKey ("CustName")) _list.Add ("CustName",new  EvlaRa.DataLib.CTableColumn ("CustName","","VarChar",8));

			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("SampleCount",System.Data.ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains ("SampleCount")) _arraylist.Add("SampleCount");
			if(!_column_list.ContainsKey ("SampleCount")) _column_list.Add ("SampleCount","打样数量");
			if(!_list.ContainsKey ("SampleCount")) _list.Add ("SampleCount",new  EvlaRa.DataLib.CTableColumn ("SampleCount","","Int",9));
		}
		
		/// <summary>
		/// 实例化类
		/// </summary>
		public static CPara_stat380001 Instance()
		{
			// Private constructor: a new parameter set with all defaults comes only from here.
			return new CPara_stat380001();
		}
		#endregion

	}
	#endregion


	#region 参数类
	///<summary>
	/// 存储过程参数-互动记录产品打样统计
	///</summary>
    public class CPara_stat380002 : EvlaRa.DataLib.CParaBase
	{
		#region 公共属性
		/// <summary>
		/// 属性-操作员
		/// </summary>
		public string OpCodes 
	    {
		    get { return _OpCodes; }
		    set { _OpCodes = value; }
	    }
		/// <summary>
		/// 属性-客户类型
		/// </summary>
		public string CustTypes 
	    {
		    get { return _CustTypes; }
		    set { _CustTypes = value; }
	    }
		/// <summary>
		/// 属性-完成日期起
		/// </summary>
		public string dtFinishFrom 
	    {
		    get { return _dtFinishFrom; }
		    set { _dtFinishFrom = value; }
		}
		/// <summary>
		/// 属性-完成日期止
		/// </summary>
		public string dtFinishEnd 
	    {
		    get { return _dtFinishEnd; }
		    set { _dtFinishEnd = value; }
		}
		/// <summary>
		/// Like CustID in the first class, this field has no initializer and starts at zero.
		/// </summary>
		int _CustiD;
		/// <summary>
		/// 属性-客户名称
		/// </summary>
		public int CustiD 
	    {
		    get { return _CustiD; }
		    set { _CustiD = value; }
		}
		/// <summary>
		/// 属性-客户货号
		/// </summary>
		public string CustGoodsCode 
	    {
		    get { return _CustGoodsCode; }
		    set { _CustGoodsCode = value; }
		}
		/// <summary>
		/// 属性-工厂货号
		/// </summary>
		public string FactoryNo 
	    {
		    get { return _FactoryNo; }
		    set { _FactoryNo = value; }
		}
		/// <summary>
		/// 属性-统计范围
		/// </summary>
		public string StatRange 
	    {
		    get { return _StatRange; }
		    set { _StatRange = value; }
		}
		#endregion
		#region 定义变量
		/// <summary>
		/// Defaults match the first class; CustGoodsCode and FactoryNo also start empty.
		/// </summary>
		string _OpCodes ="";
		
		string _CustTypes ="";
		
		string _dtFinishFrom ="1999-1-1";
		
		string _dtFinishEnd ="1999-1-1";
		
		string _CustGoodsCode ="";
		
		string _FactoryNo ="";
		
		string _StatRange ="";
		
		#endregion
		
		#region 构造函数
		/// <summary>
		/// Same registration pattern as CPara_stat380001, with CustiD, CustGoodsCode and FactoryNo
		/// as extra inputs.
		/// </summary>
		private CPara_stat380002()
		{
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("OpCodes",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains ("OpCodes")) _arraylist.Add("OpCodes");
			if(!_column_list.ContainsKey ("OpCodes")) _column_list.Add ("OpCodes","操作员");
			if(!_list.ContainsKey ("OpCodes")) _list.Add ("OpCodes",new  EvlaRa.DataLib.CTableColumn ("OpCodes","","VarChar",0));

			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("CustTypes",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			((EvlaRa.DataLib.CQueryParaCollection)_qurycollection).Add(EvlaRa.DataLib.CQueryShowPara.Instance(new  EvlaRa.DataLib.CTableColumn ("CustTypes","DictCustType","VarChar",1)));
			
			
			
			if(!_arraylist.Contains ("CustTypes")) _arraylist.Add("CustTypes");
			if(!_column_list.ContainsKey ("CustTypes")) _column_list.Add ("CustTypes","客户类型");
			if(!_list.ContainsKey ("CustTypes")) _list.Add ("CustTypes",new  EvlaRa.DataLib.CTableColumn ("CustTypes","DictCustType","VarChar",1));

			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("dtFinishFrom",System.Data.ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains ("dtFinishFrom")) _arraylist.Add("dtFinishFrom");
			if(!_column_list.ContainsKey ("dtFinishFrom")) _column_list.Add ("dtFinishFrom","完成日期");
			if(!_list.ContainsKey ("dtFinishFrom")) _list.Add ("dtFinishFrom",new  EvlaRa.DataLib.CTableColumn ("dtFinishFrom","","DateTime",2));

			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("dtFinishEnd",System.Data.ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains ("dtFinishEnd")) _arraylist.Add("dtFinishEnd");
			if(!_column_list.ContainsKey ("dtFinishEnd")) _column_list.Add ("dtFinishEnd","至");
			if(!_list.ContainsKey ("dtFinishEnd")) _list.Add ("dtFinishEnd",new  EvlaRa.DataLib.CTableColumn ("dtFinishEnd","","DateTime",3));

			// The parameter name is written with a lowercase d, matching the property, and is
			// typed Int.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("CustiD",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains ("CustiD")) _arraylist.Add("CustiD");
			if(!_column_list.ContainsKey ("CustiD")) _column_list.Add ("CustiD","客户名称");
			if(!_list.ContainsKey ("CustiD")) _list.Add ("CustiD",new  EvlaRa.DataLib.CTableColumn ("CustiD","","Int",4));

			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("CustGoodsCode",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains ("CustGoodsCode")) _arraylist.Add("CustGoodsCode");
			if(!_column_list.ContainsKey ("CustGoodsCode")) _column_list.Add ("CustGoodsCode","客户货号");
			if(!_list.ContainsKey ("CustGoodsCode")) _list.Add ("CustGoodsCode",new  EvlaRa.DataLib.CTableColumn ("CustGoodsCode","","VarChar",5));

			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("FactoryNo",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains ("FactoryNo")) _arraylist.Add("FactoryNo");
			if(!_column_list.ContainsKey ("FactoryNo")) _column_list.Add ("FactoryNo","工厂货号");
			if(!_list.ContainsKey ("FactoryNo")) _list.Add ("FactoryNo",new  EvlaRa.DataLib.CTableColumn ("FactoryNo","","VarChar",6));

			// StatRange is also added to _qurycollection as a show parameter, with index 7 in both
			// places.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("StatRange",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			((EvlaRa.DataLib.CQueryParaCollection)_qurycollection).Add(EvlaRa.DataLib.CQueryShowPara.Instance(new  EvlaRa.DataLib.CTableColumn ("StatRange","DictApproveStatus","VarChar",7)));
			
			
			
			if(!_arraylist.Contains ("StatRange")) _arraylist.Add("StatRange");
			if(!_column_list.ContainsKey ("StatRange")) _column_list.Add ("StatRange","统计范围");
			if(!_list.ContainsKey ("StatRange")) _list.Add ("StatRange",new  EvlaRa.DataLib.CTableColumn ("StatRange","DictApproveStatus","VarChar",7));

			// CustGoodsCode and FactoryNo are added to _propertycollection again with ReturnValue
			// direction, but the guards keep their input-time list entries with indexes 5 and 6,
			// not 8 and 9.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("CustGoodsCode",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains ("CustGoodsCode")) _arraylist.Add("CustGoodsCode");
			if(!_column_list.ContainsKey ("CustGoodsCode")) _column_list.Add ("CustGoodsCode","客户货号");
			if(!_list.ContainsKey ("CustGoodsCode")) _list.Add ("CustGoodsCode",new  EvlaRa.DataLib.CTableColumn ("CustGoodsCode","","VarChar",8));

			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("FactoryNo",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains ("FactoryNo")) _arraylist.Add("FactoryNo");
			if(!_column_list.ContainsKey ("FactoryNo")) _column_list.Add ("FactoryNo","工厂货号");
			if(!_list.ContainsKey ("FactoryNo")) _list.Add ("FactoryNo",new  EvlaRa.DataLib.CTableColumn ("FactoryNo","","VarChar",9));

			// SampleCount is a new key, so it is the only ReturnValue name here that adds list
			// entries.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("SampleCount",System.Data.ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains ("SampleCount")) _arraylist.Add("SampleCount");
			if(!_column_list.ContainsKey ("SampleCount")) _column_list.Add ("SampleCount","打样数量");
			if(!_list.ContainsKey ("SampleCount")) _list.Add ("SampleCount",new  EvlaRa.DataLib.CTableColumn ("SampleCount","","Int",10));
		}
		
		/// <summary>
		/// 实例化类
		/// </summary>
		public static CPara_stat380002 Instance()
		{
			// Returns a new instance each time, built by the private constructor above.
			return new CPara_stat380002();
		}
		#endregion

	}
	#endregion

}

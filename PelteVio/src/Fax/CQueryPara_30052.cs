/*
 * Builds and runs SELECT statements against the v_FaxApproveSet view, whose eight columns are
 * exposed both as static CTableColumn getters and as named entries filled in by the constructor. A
 * caller gets an object from Instance and uses the Add overloads to record output columns and
 * where conditions in _propertycollection. It then calls a Query overload, which reads those
 * entries back through ParaDescription and turns them into SQL text with OtherWhere appended. The
 * text runs through CSqlServerDataQueryAcess, on a given connection or on one opened from the
 * current environment. The paged overloads hand the view name, where text, column list and sort to
 * Run separately instead of as one statement.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Text;

namespace PelteVio.Fax
{
		/// <summary>
	/// 查询列表: [30052] -> 传真审批方式定义表
	/// 日期：2013/9/9 17:05:56 
	/// </summary>
    public class CQueryPara_30052 : CQueryParaBase
	{
	
        /// <summary>
        /// 查询字段：列表ID 
        /// </summary>
        public static CTableColumn id
        {
            // Each access returns a new descriptor with the same name, type and position as the
            // matching constructor entry, so the getters and the constructor have to be changed
            // together.
            get { return new CTableColumn("id","", "Int",1); }
        }


        /// <summary>
        /// 查询字段：操作员代码 
        /// </summary>
        public static CTableColumn opcode
        {
            get { return new CTableColumn("opcode","", "VarChar",2); }
        }


        /// <summary>
        /// 查询字段：方式模式
        /// 1:LINEID 2:部门ID 3:角色ID
        /// </summary>
        public static CTableColumn mode
        {
            get { return new CTableColumn("mode","", "Int",3); }
        }


        /// <summary>
        /// 查询字段：方式值
        /// </summary>
        public static CTableColumn value
        {
            get { return new CTableColumn("value","", "VarChar",4); }
        }


        /// <summary>
        /// 查询字段：审批员代码 
        /// </summary>
        public static CTableColumn AppOpCode
        {
            get { return new CTableColumn("AppOpCode","", "VarChar",5); }
        }


        /// <summary>
        /// 查询字段：顺序 
        /// </summary>
        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID","", "Int",6); }
        }


        /// <summary>
        /// 查询字段：操作员方式定义
        /// (11:一审 12:二审 13:人工审批 21:重发 51:复发  81:光盘复制服务审核 101:归档审核 102:归档确认 103:取消归档申请)
        /// </summary>
        public static CTableColumn operate
        {
            get { return new CTableColumn("operate","", "Int",7); }
        }


        /// <summary>
        /// 查询字段：审批者名称（中文名称或汉字转拼音）
        /// </summary>
        public static CTableColumn OpName
        {
            get { return new CTableColumn("OpName","", "VarChar",8); }
        }

		/// <summary>
		/// 构造函数，私有
		/// </summary>
		private CQueryPara_30052()
		{
			// Add writes into this collection and the Query overloads read it back through
			// base.ParaDescription, so Add calls must come before Query.
			_propertycollection= CQueryParaCollection.Instance();
			// _list, _column_list and _arraylist are filled below under the same column names, and
			// _arraylist keeps their order; Hashtable.Add throws if a name is added twice.
			_list = new System.Collections.Hashtable();

			
			
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_viewname = "v_FaxApproveSet";
		

			
			// Each column takes three parallel entries, and the number in its descriptor, 1 to 8
			// here, follows the order of these blocks.
			_arraylist.Add("id");
			_column_list.Add("id","");
			_list.Add("id",new CTableColumn("id","", "Int",1));
			
			_arraylist.Add("opcode");
			_column_list.Add("opcode","");
			_list.Add("opcode",new CTableColumn("opcode","", "VarChar",2));
			
			_arraylist.Add("mode");
			_column_list.Add("mode","");
			_list.Add("mode",new CTableColumn("mode","", "Int",3));
			
			_arraylist.Add("value");
			_column_list.Add("value","");
			_list.Add("value",new CTableColumn("value","", "VarChar",4));
			
			_arraylist.Add("AppOpCode");
			_column_list.Add("AppOpCode","");
			_list.Add("AppOpCode",new CTableColumn("AppOpCode","", "VarChar",5));
			
			_arraylist.Add("SortID");
			_column_list.Add("SortID","");
			_list.Add("SortID",new CTableColumn("SortID","", "Int",6));
			
			_arraylist.Add("operate");
			_column_list.Add("operate","");
			_list.Add("operate",new CTableColumn("operate","", "Int",7));
			
			_arraylist.Add("OpName");
			_column_list.Add("OpName","");
			_list.Add("OpName",new CTableColumn("OpName","", "VarChar",8));


		}
		
		/// <summary>
		/// 构造函数，公共
		/// </summary>
		public static CQueryPara_30052 Instance()
		{
			// A new object is created on every call; the constructor is private, so this is the
			// way to get one.
			return new CQueryPara_30052();
		}
		
	   #region 属性
		
	   #endregion //属性
		
		#region 方法
		/// <summary>
		/// 添加查询where参数
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
		
		    _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
			
		}	
		
		/// <summary>
		/// 添加查询where参数
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
		
		    // The integer is cast straight to OperationMark; C# does not check the value, so a
		    // number with no named member passes through unchanged.
		    _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
			
		}
		
		/// <summary>
		/// 添加查询需要的列名
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
		
		    _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
			
		}	
		
		/// <summary>
		/// 添加查询需要的整个列名
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
		
		    _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
			
		}	
		
		/// <summary>
		/// 查询后获得数据后是否进行排序（收音）
		/// </summary>
		public override DataTable Query(string v_sort)
		{
          
			// The connection comes from the current environment's connection string and is
			// disposed as soon as the inner overload returns.
			using (SqlConnection Conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,Conn);
			}
		}
		
		/// <summary>
		/// 查询后获得数据后是否进行排序（收音）
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder strBuild = new StringBuilder();//字符串中包含动态查询字段中sql语句
			StringBuilder strBuildWhere = new StringBuilder();//字符串中包含动态where条件
			
			// Show keys give the select list, and with none every column is selected. Example:
			// showing id as ID and SortID as S builds 'select id as ID,SortID as S,', and the
			// Remove call drops the final comma before the from clause.
			string[] showkeys = base.ParaDescription.ShowKeys;
			string[] wherekeys = base.ParaDescription.WhereKeys;
			
			if(showkeys.Length > 0 )
			{
			    strBuild.Append("select ");
				for(int showfiledidx = 0;showfiledidx<showkeys.Length;showfiledidx++)
				{
				    CQueryShowPara para = base.ParaDescription.GetShowPara(showkeys[showfiledidx]);
					strBuild.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
				}
				
				strBuild.Remove(strBuild.Length -1,1);
				
				strBuild.Append(" from v_FaxApproveSet with (nolock) ");
			    
			}
			else
			{
			    strBuild.Append("select * from v_FaxApproveSet with (nolock) ");
			}
			

			if(wherekeys.Length > 0 )
			{
				strBuildWhere.Append(" where ");
				for(int wherefiledidx = 0;wherefiledidx<wherekeys.Length;wherefiledidx++)
				{
					CQueryWherePara para = base.ParaDescription.GetWherePara(wherekeys[wherefiledidx]);
					// Values are inserted exactly as given, without quoting, so a VarChar value
					// such as an opcode must arrive with its own quotes.
					strBuildWhere.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
				}
				// Each condition ends in ' and '. Removing the last four characters strips 'and '
				// and leaves one trailing space, e.g. 'mode op 1 and SortID op 2 ', where op is
				// the text from ConvertOperationMark.
				strBuildWhere.Remove(strBuildWhere.Length -4,4);
			}
			
			// OtherWhere is raw SQL. It is joined with ' and ' after the built conditions, or
			// opens the where clause when there are none.
			if( OtherWhere.Trim() != "")
			{
			    if(strBuildWhere.Length >0)
					strBuildWhere.Append(" and " + OtherWhere);
				else
				    strBuildWhere.Append(" where " + OtherWhere);
			}
			
			// v_sort is appended verbatim after a space, so it must be empty or complete trailing
			// SQL such as an order by clause.
			DataTable tb = CSqlServerDataQueryAcess.Instance().Run((strBuild.ToString() + strBuildWhere.ToString() + " " + v_sort), v_connection);
			
			return tb;
		}
		
		/// <summary>
		/// 查询后获得数据后是否进行排序（收音）
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
          
			o_allrecord_cnt = 0;
			
			using (SqlConnection Conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,Conn);
			}
		}
		
		/// <summary>
		/// 查询后获得数据后是否进行排序（收音）
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
          
			o_allrecord_cnt = 0;
			
			// Here v_sort holds only the sort columns. 'SortID' with desc becomes 'SortID desc';
			// any other direction except none adds ' asc', and none leaves it unchanged.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
						
            	
			StringBuilder strBuild = new StringBuilder();//字符串中包含动态查询字段中sql语句
			StringBuilder strBuildWhere = new StringBuilder();//字符串中包含动态where条件
			
			string[] showkeys = base.ParaDescription.ShowKeys;
			string[] wherekeys = base.ParaDescription.WhereKeys;
			
			if(showkeys.Length > 0 )
			{
				for(int showfiledidx = 0;showfiledidx<showkeys.Length;showfiledidx++)
				{
				    CQueryShowPara para = base.ParaDescription.GetShowPara(showkeys[showfiledidx]);
					strBuild.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
				}
				
				strBuild.Remove(strBuild.Length -1,1);

			}
			else
			{
			    // The column list carries no select or from keyword, because the view name is
			    // passed to Run as its own argument.
			    strBuild.Append("*");
			}
			

			if(wherekeys.Length > 0 )
			{
				for(int wherefiledidx = 0;wherefiledidx<wherekeys.Length;wherefiledidx++)
				{
					CQueryWherePara para = base.ParaDescription.GetWherePara(wherekeys[wherefiledidx]);
					strBuildWhere.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
				}
				strBuildWhere.Remove(strBuildWhere.Length -4,4);
			}
			
				
			// The where text in this overload never gets a 'where' keyword, so OtherWhere is used
			// alone when no conditions were added.
			if( OtherWhere.Trim() != "")
			{
			    if(strBuildWhere.Length >0)
					strBuildWhere.Append(" and " + OtherWhere);
				else
				    strBuildWhere.Append(OtherWhere);
			}
			

			// Run gets the page size, the page index and o_allrecord_cnt by ref, so the total row
			// count comes back from it, starting from the 0 set above.
			DataTable tb = CSqlServerDataQueryAcess.Instance().Run("v_FaxApproveSet",strBuildWhere.ToString(),strBuild.ToString(),v_sort,v_pagesize,v_pageindex,v_connection, ref o_allrecord_cnt);
			

			return tb;
		}
		
		#endregion //方法
		
	}
}

/*
 * Describes the ten columns of the Fax_Log source and builds SQL queries over it from parameters a
 * caller registers. A caller takes an object from Instance, uses the static column properties with
 * the Add overloads to record show and where parameters in _propertycollection, and then calls
 * Query. The non-paged overloads build and run a complete select statement. The paged overloads
 * build the column list and the bare where text and leave the from clause, sorting and paging to
 * Run, which also returns the total row count. The overloads without a connection argument create
 * one from the current connection string and dispose it once the inner overload returns.
 */
namespace PelteVio.Fax
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Text;
	using System.Collections;

	using EvlaRa.DataLib;
	using EvlaRa.WebAppPlat;
	using DataComponent.SqlServer;

	
	/// <summary>
	/// CQueryPara_30072 的摘要说明。
	/// </summary>
	public class CQueryPara_30072:EvlaRa.DataLib.CQueryParaBase
	{		
	

		#region _public properties_
        /// <summary>
        /// Every get returns a new CTableColumn; its name, type and ordinal must stay equal to the
        /// constructor's entry for LogId.
        /// </summary>
        public static CTableColumn LogId{
		    get{
				return new CTableColumn("LogId","","Int",1);
			}
        }	

        public static CTableColumn LogType{
		    get{
				return new CTableColumn("LogType","","Int",2);
			}
        }	

        public static CTableColumn FaxId{
		    get{
				return new CTableColumn("FaxId","","Int",3);
			}
        }	

        public static CTableColumn OldGroupId{
		    get{
				return new CTableColumn("OldGroupId","","Int",4);
			}
        }	

        /// <summary>
        /// Ordinals 1 to 10 follow the order in which the constructor registers the columns.
        /// </summary>
        public static CTableColumn DesGroupId{
		    get{
				return new CTableColumn("DesGroupId","","Int",5);
			}
        }	

        public static CTableColumn OpCode{
		    get{
				return new CTableColumn("OpCode","","VarChar",6);
			}
        }	

        public static CTableColumn OldOpCode{
		    get{
				return new CTableColumn("OldOpCode","","VarChar",7);
			}
        }	

        public static CTableColumn DesOpCode{
		    get{
				return new CTableColumn("DesOpCode","","VarChar",8);
			}
        }	

        public static CTableColumn LogDate{
		    get{
				return new CTableColumn("LogDate","","DateTime",9);
			}
        }	

        public static CTableColumn DesFaxID{
		    get{
				return new CTableColumn("DesFaxID","","Int",10);
			}
        }	

		#endregion _public properties_

		#region 构造函数和析构函数

		/// <summary>
		/// Private; Instance is the only way to create an object. Each column name goes into
		/// _arraylist for order, _column_list for its display label and _list for its column
		/// object. LogId is the one column here with an empty label. Hashtable.Add throws if a name
		/// is added twice.
		/// </summary>
		private CQueryPara_30072()
		{
			_propertycollection		= CQueryParaCollection.Instance();
			_list					= new Hashtable();
			_column_list			= new Hashtable();
			_arraylist				= new ArrayList();
			// The paged query reaches this source through ViewName, while the non-paged query
			// writes Fax_Log as a literal, so a rename must touch both.
			_viewname				= "Fax_Log";

		   //列表_arraylist添加
			_arraylist.Add("LogId");
			//字段显示的ShowKey
			_column_list.Add("LogId","");
			//字段包含对象的Hashtable添加
			_list.Add("LogId",new CTableColumn("LogId","","Int",1));
		   //列表_arraylist添加
			_arraylist.Add("LogType");
			//字段显示的ShowKey
			_column_list.Add("LogType","操作类型");
			//字段包含对象的Hashtable添加
			_list.Add("LogType",new CTableColumn("LogType","","Int",2));
		   //列表_arraylist添加
			_arraylist.Add("FaxId");
			//字段显示的ShowKey
			_column_list.Add("FaxId","传真ID");
			//字段包含对象的Hashtable添加
			_list.Add("FaxId",new CTableColumn("FaxId","","Int",3));
		   //列表_arraylist添加
			_arraylist.Add("OldGroupId");
			//字段显示的ShowKey
			_column_list.Add("OldGroupId","原GroupId");
			//字段包含对象的Hashtable添加
			_list.Add("OldGroupId",new CTableColumn("OldGroupId","","Int",4));
		   //列表_arraylist添加
			_arraylist.Add("DesGroupId");
			//字段显示的ShowKey
			_column_list.Add("DesGroupId","目标GroupId");
			//字段包含对象的Hashtable添加
			_list.Add("DesGroupId",new CTableColumn("DesGroupId","","Int",5));
		   //列表_arraylist添加
			_arraylist.Add("OpCode");
			//字段显示的ShowKey
			_column_list.Add("OpCode","操作员");
			//字段包含对象的Hashtable添加
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",6));
		   //列表_arraylist添加
			_arraylist.Add("OldOpCode");
			//字段显示的ShowKey
			_column_list.Add("OldOpCode","原操作员");
			//字段包含对象的Hashtable添加
			_list.Add("OldOpCode",new CTableColumn("OldOpCode","","VarChar",7));
		   //列表_arraylist添加
			_arraylist.Add("DesOpCode");
			//字段显示的ShowKey
			_column_list.Add("DesOpCode","目标操作员");
			//字段包含对象的Hashtable添加
			_list.Add("DesOpCode",new CTableColumn("DesOpCode","","VarChar",8));
		   //列表_arraylist添加
			_arraylist.Add("LogDate");
			//字段显示的ShowKey
			_column_list.Add("LogDate","时间");
			//字段包含对象的Hashtable添加
			_list.Add("LogDate",new CTableColumn("LogDate","","DateTime",9));
		   //列表_arraylist添加
			_arraylist.Add("DesFaxID");
			//字段显示的ShowKey
			_column_list.Add("DesFaxID","目标传真ID");
			//字段包含对象的Hashtable添加
			_list.Add("DesFaxID",new CTableColumn("DesFaxID","","Int",10));
		}

		/// <summary>
		/// Creates a separate object on every call.
		/// </summary>
		public static CQueryPara_30072 Instance(){
			return new CQueryPara_30072();
		}
		#endregion

		#region *******Where***********
		/// <summary>
		/// Stores column, value and operator as a CQueryWherePara; the value is copied into the SQL
		/// text unchanged when the query is built.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation) 
		{		
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Accepts the operator as an int and casts it to OperationMark without checking that the
		/// number is a defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation) 
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		#endregion

		#region *******Show***********
		/// <summary>
		/// The alias passed here appears after 'as' for this column in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname) 
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// No alias argument is given, yet the query still writes 'Name as ShowColumName' with
		/// whatever CQueryShowPara.Instance provides.
		/// </summary>
		public override void Add(CTableColumn v_columnname) 
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		#endregion

		#region *******查询相关属性的记录* **********
		/// <summary>
		/// 1.根据当前设置情况，然后查询出符合条件的的记录
		/// </summary>
		/// <param name="v_sort">排序字符</param>
		/// <returns>DataTable</returns>
		public override DataTable Query(string v_sort) 
		{
			// The connection lives only for this call; the using block disposes it after the inner
			// overload returns.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{ 
				return this.Query(v_sort,v_connection);
			} 	
		}

		/// <summary>
		/// 2.根据当前设置情况，根据所给连接查询出符合条件的的记录
		/// </summary>
		/// <param name="v_sort">排序字符</param>
		///<param name="v_connection">连接</param>
		/// <returns>DataTable</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection) 
		{
			StringBuilder v_show				= new StringBuilder();
			StringBuilder v_where				= new StringBuilder();

			// An empty show key array leads to 'select *', and an empty where key array leads to
			// no condition.
			string[] v_showarr					= this.ParaDescription.ShowKeys;
			string[] v_wherearr					= this.ParaDescription.WhereKeys;
			//Select
			if(v_showarr.Length>0){
				v_show.Append("select ");
				for (int i=0;i<v_showarr.Length;i++)
				{
					CQueryShowPara v_showpara			= this.ParaDescription.GetShowPara(v_showarr[i]);
					v_show.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");	
			
				}
				// Removes the comma after the last column. For example, LogId with alias Id and
				// LogDate with alias At give 'select LogId as Id,LogDate as At'.
				v_show.Remove(v_show.Length-1,1);

				v_show.Append(" from Fax_Log with (nolock) ");
			}else{
				v_show.Append("select * from Fax_Log with (nolock) ");
			}

			//Where
			if(v_wherearr.Length>0){
				v_where.Append(" where ");
				for (int i=0;i<v_wherearr.Length;i++)
				{
					CQueryWherePara v_wherepara		= this.ParaDescription.GetWherePara(v_wherearr[i]);
					// ColumValue is concatenated verbatim, so a VarChar or DateTime value such as
					// an OpCode must arrive already quoted.
					v_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");

				}
				// Cutting four characters drops the final 'and ' and leaves a trailing space. For
				// example, ' where FaxId = 7 and LogType = 2 and ' becomes ' where FaxId = 7 and
				// LogType = 2 ' if the operator renders as '='.
				v_where.Remove(v_where.Length-4,4);		
			}

			// Extra raw condition text from OtherWhere is joined with ' and ', or starts the
			// clause with ' where ' when no conditions were built.
			if(this.OtherWhere.Trim()!=""){
				if(v_where.Length>0)
					v_where.Append(" and "+OtherWhere);
				else
					v_where.Append(" where "+OtherWhere);
			}

			//4.返回DataTable
			DataTable v_dt									=CSqlServerDataQueryAcess.Instance().Run(v_show.ToString()+v_where.ToString()+" "+v_sort,v_connection);
			// The statement above appends v_sort after a single space, so it has effect only as a
			// full clause such as 'order by LogDate desc'.
			return v_dt;
		}

		/// <summary>
		/// 3.根据当前设置情况，然后查询出符合条件的的记录,带分页，其中该方法为自动打开数据连接
		/// </summary>
		/// <param name="v_pagesize">每页纪录数</param>
		/// <param name="v_pageindex">页索引</param>
		/// <param name="v_sort">排序字符</param>
		/// <param name="v_orderdirection">顺序指示</param>
		/// <param name="o_allrecord_cnt">检索到总数据量</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int  v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out count starts at zero; the inner overload overwrites it.
			o_allrecord_cnt						= 0;

			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{ 
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			} 		
		}

        /// <summary>
		/// 4.根据当前设置情况，根据所给连接查询出符合条件的的记录,带分页
		/// </summary>
		/// <param name="v_pagesize">每页纪录数</param>
		/// <param name="v_pageindex">页索引</param>
		/// <param name="v_sort">排序字符</param>
		/// <param name="v_orderdirection">顺序指示</param>
		/// <param name="o_allrecord_cnt">检索到总数据量</param>
		/// <param name="v_connection">连接</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int  v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt ,SqlConnection v_connection)
		{
			// Run takes the count by ref, which requires a definitely assigned variable, so it is
			// zeroed before the call.
			o_allrecord_cnt						= 0;
			// none keeps v_sort as given, desc appends ' desc' and any other direction appends '
			// asc'. For example, 'LogDate' with desc becomes 'LogDate desc'. Unlike the non-paged
			// overload, v_sort is handed to Run separately.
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

			StringBuilder v_show				= new StringBuilder();
			StringBuilder v_where				= new StringBuilder();

			string[] v_showarr					= this.ParaDescription.ShowKeys;
			string[] v_wherearr					= this.ParaDescription.WhereKeys;
			//Select
			if(v_showarr.Length>0){
				// Only 'Name as alias' pairs are joined here, with no select or from, and '*'
				// stands in when there are no show keys.
				for (int i=0;i<v_showarr.Length;i++)
				{
					CQueryShowPara v_showpara			= this.ParaDescription.GetShowPara(v_showarr[i]);
					v_show.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");	
			
				}
				v_show.Remove(v_show.Length-1,1);
			}else{
				v_show.Append("*");
			}

			//Where
			if(v_wherearr.Length>0){
				// Conditions are joined with ' and ' exactly as in the non-paged overload, minus
				// the leading ' where '.
				for (int i=0;i<v_wherearr.Length;i++)
				{
					CQueryWherePara v_wherepara		= this.ParaDescription.GetWherePara(v_wherearr[i]);
					v_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				v_where.Remove(v_where.Length-4,4);		
			}

			// OtherWhere is passed without a keyword when it is the only condition, keeping the
			// text bare for Run.
			if(this.OtherWhere.Trim()!=""){
				if(v_where.Length>0)
					v_where.Append(" and "+OtherWhere);
				else
					v_where.Append(OtherWhere);
			}

			//4.返回DataTable
			DataTable v_dt									=CSqlServerDataQueryAcess.Instance().Run(this.ViewName,
				v_where.ToString(),v_show.ToString(),
				v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			// Run receives ViewName, the where text, the column list, the sort, the page size and
			// index, and the connection, and returns the total row count through the ref argument.
			return v_dt;
		
		}

		#endregion *查询相关属性的记录* *************		
    
	}
}

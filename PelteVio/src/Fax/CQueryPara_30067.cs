/*
 * Describes the six columns of the V_FaxApproveRec source and turns the show and where parameters
 * a caller registers into SQL text for it. A caller gets an object from Instance and passes the
 * static column properties to the Add overloads, which record show or where parameters in
 * _propertycollection. The caller then runs one of the four Query overloads. The two non-paged
 * overloads build a full select statement themselves. The two paged overloads build only the
 * column list and the where text and pass them, with the source name, to a paging Run call.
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
	/// CQueryPara_30067 的摘要说明。
	/// </summary>
	public class CQueryPara_30067:EvlaRa.DataLib.CQueryParaBase
	{		
	

		#region _public properties_
        /// <summary>
        /// Each get builds a fresh CTableColumn whose name, SQL type and ordinal match the entry
        /// the constructor puts into _list, so the two must be changed together.
        /// </summary>
        public static CTableColumn faxID{
		    get{
				return new CTableColumn("faxID","","Int",1);
			}
        }	

        public static CTableColumn ApproveOpCode{
		    get{
				return new CTableColumn("ApproveOpCode","","VarChar",2);
			}
        }	

        public static CTableColumn IsApproved{
		    get{
				return new CTableColumn("IsApproved","","Char",3);
			}
        }	

        public static CTableColumn ApprovedResult{
		    get{
				return new CTableColumn("ApprovedResult","","VarChar",4);
			}
        }	

        public static CTableColumn ApprovedDate{
		    get{
				return new CTableColumn("ApprovedDate","","DateTime",5);
			}
        }	

        /// <summary>
        /// Ordinals run from 1 to 6 in the same order the constructor registers the columns.
        /// </summary>
        public static CTableColumn OpName{
		    get{
				return new CTableColumn("OpName","","VarChar",6);
			}
        }	

		#endregion _public properties_

		#region 构造函数和析构函数

		/// <summary>
		/// Private, so objects come only from Instance. It fills three structures keyed by column
		/// name: _arraylist keeps the order, _column_list the display label and _list the column
		/// object. Each name may be added only once, because Hashtable.Add throws on a duplicate
		/// key.
		/// </summary>
		private CQueryPara_30067()
		{
			_propertycollection		= CQueryParaCollection.Instance();
			_list					= new Hashtable();
			_column_list			= new Hashtable();
			_arraylist				= new ArrayList();
			// The non-paged query repeats this source name as a literal in its from clause, so
			// keep the two in step.
			_viewname				= "V_FaxApproveRec";

		   //列表_arraylist添加
			_arraylist.Add("faxID");
			//字段显示的ShowKey
			_column_list.Add("faxID","传真ID");
			//字段包含对象的Hashtable添加
			_list.Add("faxID",new CTableColumn("faxID","","Int",1));
		   //列表_arraylist添加
			_arraylist.Add("ApproveOpCode");
			//字段显示的ShowKey
			_column_list.Add("ApproveOpCode","审批人员编号");
			//字段包含对象的Hashtable添加
			_list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","","VarChar",2));
		   //列表_arraylist添加
			_arraylist.Add("IsApproved");
			//字段显示的ShowKey
			_column_list.Add("IsApproved","是否已审批");
			//字段包含对象的Hashtable添加
			_list.Add("IsApproved",new CTableColumn("IsApproved","","Char",3));
		   //列表_arraylist添加
			_arraylist.Add("ApprovedResult");
			//字段显示的ShowKey
			_column_list.Add("ApprovedResult","审批结果");
			//字段包含对象的Hashtable添加
			_list.Add("ApprovedResult",new CTableColumn("ApprovedResult","","VarChar",4));
		   //列表_arraylist添加
			_arraylist.Add("ApprovedDate");
			//字段显示的ShowKey
			_column_list.Add("ApprovedDate","审批日期");
			//字段包含对象的Hashtable添加
			_list.Add("ApprovedDate",new CTableColumn("ApprovedDate","","DateTime",5));
		   //列表_arraylist添加
			_arraylist.Add("OpName");
			//字段显示的ShowKey
			_column_list.Add("OpName","审批人员姓名");
			//字段包含对象的Hashtable添加
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",6));
		}

		/// <summary>
		/// Returns a new object on every call; the private constructor does all of its setup.
		/// </summary>
		public static CQueryPara_30067 Instance(){
			return new CQueryPara_30067();
		}
		#endregion

		#region *******Where***********
		/// <summary>
		/// Wraps column, value and operator into a CQueryWherePara; the value later goes into the
		/// SQL text exactly as given.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation) 
		{		
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Casts the int to OperationMark with no range check, so any number reaches the operator
		/// conversion unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation) 
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		#endregion

		#region *******Show***********
		/// <summary>
		/// The alias given here is written after 'as' in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname) 
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Without an alias, the query still writes 'Name as ShowColumName', using whatever
		/// ShowColumName CQueryShowPara.Instance sets.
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
			// The using block disposes the connection only after the inner overload has returned
			// its DataTable.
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

			// Empty show keys select every column, and empty where keys add no condition.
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
				// Each column is written as 'Name as alias,' and the final comma is cut off. For
				// example, faxID with alias Id and OpName with alias Who give 'select faxID as
				// Id,OpName as Who'.
				v_show.Remove(v_show.Length-1,1);

				v_show.Append(" from V_FaxApproveRec with (nolock) ");
			}else{
				v_show.Append("select * from V_FaxApproveRec with (nolock) ");
			}

			//Where
			if(v_wherearr.Length>0){
				v_where.Append(" where ");
				for (int i=0;i<v_wherearr.Length;i++)
				{
					CQueryWherePara v_wherepara		= this.ParaDescription.GetWherePara(v_wherearr[i]);
					// ColumValue is inserted verbatim, so the caller must supply any quotes that a
					// text or date value needs.
					v_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");

				}
				// Dropping the last four characters removes the closing 'and ' and leaves one
				// trailing space. For example, ' where faxID = 5 and ' becomes ' where faxID = 5 '
				// if the operator renders as '='.
				v_where.Remove(v_where.Length-4,4);		
			}

			// OtherWhere is raw condition text. It is joined with ' and ' after built conditions,
			// or opens the where clause itself when there are none.
			if(this.OtherWhere.Trim()!=""){
				if(v_where.Length>0)
					v_where.Append(" and "+OtherWhere);
				else
					v_where.Append(" where "+OtherWhere);
			}

			//4.返回DataTable
			DataTable v_dt									=CSqlServerDataQueryAcess.Instance().Run(v_show.ToString()+v_where.ToString()+" "+v_sort,v_connection);
			// The statement above ends with v_sort after a single space, so v_sort must be a
			// complete clause such as 'order by faxID'; an empty string leaves the rows unordered.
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
			// The out parameter gets a value before the inner call, which sets it again.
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
			// The count must be definitely assigned before it is passed by ref to Run, which hands
			// back the total row count through it.
			o_allrecord_cnt						= 0;
			// With none, v_sort stays unchanged; desc appends ' desc'; any other value appends '
			// asc'. For example, 'faxID' with desc becomes 'faxID desc'. Here v_sort goes to Run
			// as a separate argument instead of being appended to statement text.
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
				// Only the column list is built, with no select or from; when there are no show
				// keys it is '*'.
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
				// Conditions are joined as in the non-paged overload but with no leading ' where
				// ', so Run receives the bare condition text.
				for (int i=0;i<v_wherearr.Length;i++)
				{
					CQueryWherePara v_wherepara		= this.ParaDescription.GetWherePara(v_wherearr[i]);
					v_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				v_where.Remove(v_where.Length-4,4);		
			}

			// OtherWhere likewise gets no ' where ' keyword when it is the only condition.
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
			// Run receives ViewName, page size and page index here instead of a finished
			// statement.
			return v_dt;
		
		}

		#endregion *查询相关属性的记录* *************		
    
	}
}

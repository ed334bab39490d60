/*
 * Describes the Soon_Corp query target and turns the conditions and output columns a caller
 * registers into SQL text run through CSqlServerDataQueryAcess. The constructor records the twelve
 * columns in three parallel collections. The static properties hand out matching column objects
 * that callers pass back to the Add overloads. Each Add stores a where or show parameter in
 * _propertycollection, and each Query reads show and where keys from ParaDescription. The unpaged
 * Query assembles one complete select statement, while the paged Query passes the column list,
 * condition body and sort to Run as separate pieces and receives the total row count back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Soon
{
	/// <summary>
	/// CQueryPara_40045[快件公司查询参数自动生成]
	/// </summary>
	public class CQueryPara_40045:CQueryParaBase
	{




		#region 基本属性列表

		#region  快件公司ID
		/// <summary>
		/// CQueryPara_40045["CQueryPara_40045.ID"]
		/// </summary>
		public static CTableColumn ID
		{
			// Each read builds a new CTableColumn with the same arguments as the "ID" entry the
			// constructor stores in _list, so callers get a fresh object rather than the stored
			// one.
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}
		#endregion
		#region  快件名称
		/// <summary>
		/// CQueryPara_40045["CQueryPara_40045.CorpName"]
		/// </summary>
		public static CTableColumn CorpName
		{
			get
			{
				// The numeric last argument is the column's index, and it matches the one the
				// constructor gives "CorpName"; change both together.
				return new CTableColumn("CorpName","","VarChar",2);
			}
		}
		#endregion
		#region  联系人
		/// <summary>
		/// CQueryPara_40045["CQueryPara_40045.Linker"]
		/// </summary>
		public static CTableColumn Linker
		{
			get
			{
				return new CTableColumn("Linker","","VarChar",3);
			}
		}
		#endregion
		#region  联系电话
		/// <summary>
		/// CQueryPara_40045["CQueryPara_40045.TelNo"]
		/// </summary>
		public static CTableColumn TelNo
		{
			get
			{
				return new CTableColumn("TelNo","","VarChar",4);
			}
		}
		#endregion
		#region  地址
		/// <summary>
		/// CQueryPara_40045["CQueryPara_40045.Address"]
		/// </summary>
		public static CTableColumn Address
		{
			get
			{
				return new CTableColumn("Address","","VarChar",5);
			}
		}
		#endregion
		#region  快件账号
		/// <summary>
		/// CQueryPara_40045["CQueryPara_40045.SoonNo"]
		/// </summary>
		public static CTableColumn SoonNo
		{
			get
			{
				return new CTableColumn("SoonNo","","VarChar",6);
			}
		}
		#endregion
		#region  邮件
		/// <summary>
		/// CQueryPara_40045["CQueryPara_40045.EmailModelId"]
		/// </summary>
		public static CTableColumn EmailModelId
		{
			get
			{
				return new CTableColumn("EmailModelId","","VarChar",7);
			}
		}
		#endregion
		#region  模板
		/// <summary>
		/// CQueryPara_40045["CQueryPara_40045.ReportId"]
		/// </summary>
		public static CTableColumn ReportId
		{
			get
			{
				return new CTableColumn("ReportId","","VarChar",8);
			}
		}
		#endregion
		#region  默认模板
		/// <summary>
		/// CQueryPara_40045["CQueryPara_40045.DefReportId"]
		/// </summary>
		public static CTableColumn DefReportId
		{
			get
			{
				return new CTableColumn("DefReportId","","VarChar",9);
			}
		}
		#endregion
		#region  备注
		/// <summary>
		/// CQueryPara_40045["CQueryPara_40045.Memo"]
		/// </summary>
		public static CTableColumn Memo
		{
			get
			{
				// Memo carries index 11 here and in the constructor, and the two must stay in step
				// if either changes.
				return new CTableColumn("Memo","","VarChar",11);
			}
		}
		#endregion
		#region  排序
		/// <summary>
		/// CQueryPara_40045["CQueryPara_40045.SortID"]
		/// </summary>
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",12);
			}
		}
		#endregion
		#region  状态
		/// <summary>
		/// CQueryPara_40045["CQueryPara_40045.Status"]
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
				// Status is typed Char, unlike the VarChar text columns above it.
				return new CTableColumn("Status","","Char",13);
			}
		}
		#endregion

		#endregion

		#region private 构造函数 Single Mode
		/// <summary>
		/// Registers every column three ways in the same order: _arraylist keeps the sequence,
		/// _column_list maps each name to its caption, and _list maps each name to its column
		/// object. Hashtable.Add throws ArgumentException on a repeated key, so each name may be
		/// added only once.
		/// </summary>
		private CQueryPara_40045()
		{
this._propertycollection=CQueryParaCollection.Instance();
			this._list=new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			this._arraylist=new System.Collections.ArrayList();
			// The Query methods below write "Soon_Corp" into their SQL text directly instead of
			// reading this field, so renaming the source means changing both places.
			this._viewname="Soon_Corp";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("CorpName");
			_column_list.Add("CorpName","快件名称");
			_list.Add("CorpName",new CTableColumn("CorpName","","VarChar",2));
			_arraylist.Add("Linker");
			_column_list.Add("Linker","联系人");
			_list.Add("Linker",new CTableColumn("Linker","","VarChar",3));
			_arraylist.Add("TelNo");
			_column_list.Add("TelNo","联系电话");
			_list.Add("TelNo",new CTableColumn("TelNo","","VarChar",4));
			_arraylist.Add("Address");
			_column_list.Add("Address","地址");
			_list.Add("Address",new CTableColumn("Address","","VarChar",5));
			_arraylist.Add("SoonNo");
			_column_list.Add("SoonNo","快件账号");
			_list.Add("SoonNo",new CTableColumn("SoonNo","","VarChar",6));
			_arraylist.Add("EmailModelId");
			_column_list.Add("EmailModelId","邮件");
			_list.Add("EmailModelId",new CTableColumn("EmailModelId","","VarChar",7));
			_arraylist.Add("ReportId");
			_column_list.Add("ReportId","模板");
			_list.Add("ReportId",new CTableColumn("ReportId","","VarChar",8));
			_arraylist.Add("DefReportId");
			_column_list.Add("DefReportId","默认模板");
			_list.Add("DefReportId",new CTableColumn("DefReportId","","VarChar",9));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",11));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",12));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",13));
		}
		#endregion

		#region static Instance
		
		/// <summary>
		/// 获得类实例
		/// </summary>
		public static CQueryPara_40045 Instance()
		{
			// Each call builds a new object with its own Hashtables and ArrayList.
			return new CQueryPara_40045();
		}
		#endregion
	
		
		#region 基本方法

		#region  增加参数

		/// <summary>
///增加where 条件字段
		/// </summary>
		public override void Add(CTableColumn  v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Packs column, value and operator into a where parameter. The value is later placed
			// into the SQL text exactly as given, so a text value must already carry its own
			// quotes.
			this._propertycollection.Add(CQueryWherePara.Instance( v_columnname,  v_columnvalue,  v_operation));
		}

		/// <summary>
///增加where 条件字段
		/// </summary>
		public override void Add(CTableColumn  v_columnname, string v_columnvalue, int v_operation)
		{
			// The int is cast straight to OperationMark, and C# does no range check on that cast,
			// so a number outside the enum's named values reaches ConvertOperationMark unchanged.
			this._propertycollection.Add(CQueryWherePara.Instance( v_columnname,  v_columnvalue,  (OperationMark)v_operation));
		}

		/// <summary>
///增加显示字段
		/// </summary>
		public override void Add(CTableColumn  v_columnname, string v_showcolumname)
		{
			// Registers an output column with an alias, which both Query paths emit as "Name as
			// alias".
			this._propertycollection.Add(CQueryShowPara.Instance( v_columnname,  v_showcolumname));
		}
		/// <summary>
///增加显示字段
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			// Registers an output column without an explicit alias; the text used after "as" is
			// whatever CQueryShowPara.Instance sets as ShowColumName.
			this._propertycollection.Add(CQueryShowPara.Instance(  v_columnname));
		}

		#endregion
		#region Query

		/// <summary>
///查询
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			// Creates a connection from the current connection string and disposes it when the
			// inner Query returns, after Run has already produced the table.
			using (SqlConnection conn=new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,conn);
			}
		}

		/// <summary>
		///[Soon_Corp]查询
		/// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
    {
		             // Builds the statement as select-from text plus where text, then appends
		             // v_sort after one space. v_sort must therefore be a complete trailing clause
		             // such as "order by SortID", or empty.
		             StringBuilder v_queryPhrase=new StringBuilder();
		                 StringBuilder v_wherePhrase=new StringBuilder();
		                 string[] t_ShowKeys=this.ParaDescription.ShowKeys;
		                 string[] t_WhereKeys=this.ParaDescription.WhereKeys;
		                 if(t_ShowKeys.Length>0)
		                 {
		                    //For Show
		                    v_queryPhrase.Append("select ");
		                    for(int i=0;i<t_ShowKeys.Length;i++)
		                    {
		                        CQueryShowPara t_showPara = this.ParaDescription.GetShowPara(t_ShowKeys[i]);
		                        // Each show key adds "Name as alias,"; CorpName and TelNo aliased
		                        // A and B give "select CorpName as A,TelNo as B,".
		                        v_queryPhrase.Append(t_showPara.ColumName.Name + " as " + t_showPara.ShowColumName + ",");
		                    }
		                    // Drops the comma left by the last loop pass; this branch runs only
		                    // with at least one show key, so a comma is always there.
		                    v_queryPhrase.Remove(v_queryPhrase.Length-1,1);
		                    // The nolock table hint lets SQL Server read Soon_Corp without taking
		                    // shared locks.
		                    v_queryPhrase.Append(" from Soon_Corp with (nolock) ");
		                 }
		                 else
		                 {
		                   
		                    // With no show keys registered, every column comes back under its own
		                    // name.
		                    v_queryPhrase.Append("select * from Soon_Corp with (nolock) ");
		                 }
		                 if(t_WhereKeys.Length>0)
		                 {
		                    v_wherePhrase.Append(" where ");
		                    for(int i=0;i<t_WhereKeys.Length;i++)
		                    {
		                        CQueryWherePara t_wherePara=this.ParaDescription.GetWherePara(t_WhereKeys[i]);
		                        // Each condition is written as "Name op value and ", with the
		                        // value inserted verbatim.
		                        v_wherePhrase.Append(t_wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_wherePara.Operation) + " " + t_wherePara.ColumValue + " and ");
		                    }
		                    // Removing the last four characters strips "and " from the final
		                    // joiner, so " where ID = 5 and " becomes " where ID = 5 ". The
		                    // remaining space keeps the next piece separated.
		                    v_wherePhrase.Remove(v_wherePhrase.Length-4,4);
		                 }
		                 //附加的Where条件
		                 if(OtherWhere.Trim()!="")
		                 {
		                    // OtherWhere is extra raw condition text, and a whitespace-only value
		                    // counts as empty. If structured conditions already opened a where
		                    // clause, it is joined with and; otherwise it opens the clause itself.
		                    if(v_wherePhrase.Length>0)
		                    {
		                        v_wherePhrase.Append(" and " + this.OtherWhere);
		                    }
		                    else
		                    {
		                        v_wherePhrase.Append(" where " + this.OtherWhere);
		                    }
		                 }
		                 
		                 //SqlServer 2000 TSql如下
		                 System.Data.DataTable t_table=CSqlServerDataQueryAcess.Instance().Run(v_queryPhrase.ToString() + v_wherePhrase.ToString() + " " + v_sort,v_connection);
		                 return t_table;
        }

		#endregion
		#region Query返回总记录数

		/// <summary>
///Query
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out  int o_allrecord_cnt)
		{
               // Starts the count at zero; the inner call overwrites it through its own out
               // parameter.
               o_allrecord_cnt=0;
               using (SqlConnection conn=new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                {
                    return this.Query( v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out  o_allrecord_cnt,conn);
                }
		}
		
		/// <summary>
///Query
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out  int o_allrecord_cnt, SqlConnection v_connection)
		{
               // The count must be definitely assigned before it is passed by ref to Run below, so
               // it starts at zero and Run supplies the total.
               o_allrecord_cnt=0;
               // The direction is appended to v_sort, so here v_sort must be a bare column list:
               // "SortID" with desc becomes "SortID desc". With none, v_sort is passed on
               // unchanged, and any value other than none or desc yields asc.
               if(v_orderdirection!=OrderDirection.none)
               {
                if(v_orderdirection==OrderDirection.desc)
                {
                    v_sort+=" desc";
                }
                else
                {
                    v_sort+=" asc";
                }
               }
               StringBuilder v_queryPhrase=new StringBuilder();
               StringBuilder v_wherePhrase=new StringBuilder();
               string[] t_ShowKeys=this.ParaDescription.ShowKeys;
               string[] t_WhereKeys=this.ParaDescription.WhereKeys;
               // Unlike the unpaged overload, no select or from keywords are written. Run gets
               // only the column list, or "*" when there are no show keys, and takes the table
               // name as a separate argument.
               if(t_ShowKeys.Length>0)
               {
                           //For Show
                           for(int i=0;i<t_ShowKeys.Length;i++)
                           {
                               CQueryShowPara t_showPara = this.ParaDescription.GetShowPara(t_ShowKeys[i]);
                               v_queryPhrase.Append(t_showPara.ColumName.Name + " as " + t_showPara.ShowColumName + ",");
                           }
                           v_queryPhrase.Remove(v_queryPhrase.Length-1,1);
               }
               else
               {v_queryPhrase.Append("*");}
               if(t_WhereKeys.Length>0)
               {
                 for(int i=0;i<t_WhereKeys.Length;i++)
                 {
                     CQueryWherePara t_wherePara=this.ParaDescription.GetWherePara(t_WhereKeys[i]);
                     v_wherePhrase.Append(t_wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_wherePara.Operation) + " " + t_wherePara.ColumValue + " and ");
                 }
                 // The condition text has no where keyword: "ID = 5 and " is trimmed to "ID = 5 ",
                 // so Run receives a bare condition.
                 v_wherePhrase.Remove(v_wherePhrase.Length-4,4);
               }
               if(OtherWhere.Trim()!="")
               {
                   if(v_wherePhrase.Length>0)
                   {
                        v_wherePhrase.Append(" and " + this.OtherWhere);
                   }
                   else
                   {
                        // With no structured conditions, OtherWhere becomes the whole condition,
                        // again without a where keyword.
                        v_wherePhrase.Append(this.OtherWhere);
                   }
               }
			   // Run receives the source name, condition, column list, sort, page size and page
			   // index, and fills o_allrecord_cnt by ref. How page indexes are counted is decided
			   // inside Run.
			   System.Data.DataTable t_table=CSqlServerDataQueryAcess.Instance().Run("Soon_Corp",v_wherePhrase.ToString(),v_queryPhrase.ToString(), v_sort,  v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);
   			   return t_table;
		}
		#endregion
		#endregion
	}
}

/*
 * Describes the vs_SoonFee query target and builds SQL for it from the show columns and conditions
 * a caller registers. The constructor lists fifteen columns in three parallel collections. The
 * static properties supply matching column objects for callers to pass into the Add overloads. The
 * Add overloads place where or show parameters into _propertycollection, and both Query paths read
 * show and where keys from ParaDescription to assemble text. The unpaged path sends one finished
 * statement to CSqlServerDataQueryAcess.Run, while the paged path sends the source name, column
 * list, condition and sort separately and gets back a total row count.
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
	/// CQueryPara_40046[快件价格视图查询参数自动生成]
	/// </summary>
	public class CQueryPara_40046:CQueryParaBase
	{




		#region 基本属性列表

		#region  快件价格ID
		/// <summary>
		/// CQueryPara_40046["CQueryPara_40046.ID"]
		/// </summary>
		public static CTableColumn ID
		{
			// Every read returns a new CTableColumn built with the same arguments as the
			// constructor's "ID" entry in _list, not the stored instance.
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}
		#endregion
		#region  快件公司Id
		/// <summary>
		/// CQueryPara_40046["CQueryPara_40046.SoonCorpId"]
		/// </summary>
		public static CTableColumn SoonCorpId
		{
			get
			{
				// Unlike most columns here, SoonCorpId passes a non-empty second argument,
				// "DictSoonCorp"; the constructor's _list entry uses the same value, and both must
				// be kept in step.
				return new CTableColumn("SoonCorpId","DictSoonCorp","Int",2);
			}
		}
		#endregion
		#region  计费方式
		/// <summary>
		/// CQueryPara_40046["CQueryPara_40046.FeeMode"]
		/// </summary>
		public static CTableColumn FeeMode
		{
			get
			{
				return new CTableColumn("FeeMode","","Int",3);
			}
		}
		#endregion
		#region  计费方式
		/// <summary>
		/// CQueryPara_40046["CQueryPara_40046.FeeModeName"]
		/// </summary>
		public static CTableColumn FeeModeName
		{
			get
			{
				return new CTableColumn("FeeModeName","","VarChar",4);
			}
		}
		#endregion
		#region  费用单位
		/// <summary>
		/// CQueryPara_40046["CQueryPara_40046.FeeUnit"]
		/// </summary>
		public static CTableColumn FeeUnit
		{
			get
			{
				// FeeUnit also carries a non-empty second argument, "DictPackageUnt", repeated in
				// the constructor.
				return new CTableColumn("FeeUnit","DictPackageUnt","VarChar",5);
			}
		}
		#endregion
		#region  快件地区
		/// <summary>
		/// CQueryPara_40046["CQueryPara_40046.SoonArea"]
		/// </summary>
		public static CTableColumn SoonArea
		{
			get
			{
				// SoonArea's second argument "DictSoonArea" is likewise repeated in the
				// constructor's _list entry.
				return new CTableColumn("SoonArea","DictSoonArea","VarChar",6);
			}
		}
		#endregion
		#region  标准下限
		/// <summary>
		/// CQueryPara_40046["CQueryPara_40046.MinValue"]
		/// </summary>
		public static CTableColumn MinValue
		{
			get
			{
				// MinValue through AddPrice are all typed Decimal, with indexes 7 to 12.
				return new CTableColumn("MinValue","","Decimal",7);
			}
		}
		#endregion
		#region  标准上限
		/// <summary>
		/// CQueryPara_40046["CQueryPara_40046.MaxValue"]
		/// </summary>
		public static CTableColumn MaxValue
		{
			get
			{
				return new CTableColumn("MaxValue","","Decimal",8);
			}
		}
		#endregion
		#region  基准价
		/// <summary>
		/// CQueryPara_40046["CQueryPara_40046.BasePrice"]
		/// </summary>
		public static CTableColumn BasePrice
		{
			get
			{
				return new CTableColumn("BasePrice","","Decimal",9);
			}
		}
		#endregion
		#region  包裹加价
		/// <summary>
		/// CQueryPara_40046["CQueryPara_40046.PackagePrice"]
		/// </summary>
		public static CTableColumn PackagePrice
		{
			get
			{
				return new CTableColumn("PackagePrice","","Decimal",10);
			}
		}
		#endregion
		#region  加价标准
		/// <summary>
		/// CQueryPara_40046["CQueryPara_40046.AddValue"]
		/// </summary>
		public static CTableColumn AddValue
		{
			get
			{
				return new CTableColumn("AddValue","","Decimal",11);
			}
		}
		#endregion
		#region  加价
		/// <summary>
		/// CQueryPara_40046["CQueryPara_40046.AddPrice"]
		/// </summary>
		public static CTableColumn AddPrice
		{
			get
			{
				return new CTableColumn("AddPrice","","Decimal",12);
			}
		}
		#endregion
		#region  备注
		/// <summary>
		/// CQueryPara_40046["CQueryPara_40046.Memo"]
		/// </summary>
		public static CTableColumn Memo
		{
			get
			{
				return new CTableColumn("Memo","","VarChar",13);
			}
		}
		#endregion
		#region  顺序
		/// <summary>
		/// CQueryPara_40046["CQueryPara_40046.SortId"]
		/// </summary>
		public static CTableColumn SortId
		{
			get
			{
				return new CTableColumn("SortId","","Int",14);
			}
		}
		#endregion
		#region  状态
		/// <summary>
		/// CQueryPara_40046["CQueryPara_40046.Status"]
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
				// Status is the last column, with index 15; the indexes here run from 1 to 15
				// without a gap.
				return new CTableColumn("Status","","Char",15);
			}
		}
		#endregion

		#endregion

		#region private 构造函数 Single Mode
		/// <summary>
		/// Registers each of the fifteen columns in _arraylist for order, in _column_list for its
		/// caption, and in _list for its column object. A repeated key would make Hashtable.Add
		/// throw ArgumentException, so every name appears once.
		/// </summary>
		private CQueryPara_40046()
		{
this._propertycollection=CQueryParaCollection.Instance();
			this._list=new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			this._arraylist=new System.Collections.ArrayList();
			// The queries below write "vs_SoonFee" into their SQL directly rather than reading
			// this field, so a rename has to change both places.
			this._viewname="vs_SoonFee";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("SoonCorpId");
			// SoonCorpId uses its own name as its caption, like ID.
			_column_list.Add("SoonCorpId","SoonCorpId");
			_list.Add("SoonCorpId",new CTableColumn("SoonCorpId","DictSoonCorp","Int",2));
			_arraylist.Add("FeeMode");
			_column_list.Add("FeeMode","计费方式");
			_list.Add("FeeMode",new CTableColumn("FeeMode","","Int",3));
			_arraylist.Add("FeeModeName");
			// FeeModeName gets the same caption text as FeeMode. Only the keys must be unique, so
			// the Hashtable accepts both.
			_column_list.Add("FeeModeName","计费方式");
			_list.Add("FeeModeName",new CTableColumn("FeeModeName","","VarChar",4));
			_arraylist.Add("FeeUnit");
			_column_list.Add("FeeUnit","费用单位");
			_list.Add("FeeUnit",new CTableColumn("FeeUnit","DictPackageUnt","VarChar",5));
			_arraylist.Add("SoonArea");
			_column_list.Add("SoonArea","快件地区");
			_list.Add("SoonArea",new CTableColumn("SoonArea","DictSoonArea","VarChar",6));
			_arraylist.Add("MinValue");
			_column_list.Add("MinValue","标准下限");
			_list.Add("MinValue",new CTableColumn("MinValue","","Decimal",7));
			_arraylist.Add("MaxValue");
			_column_list.Add("MaxValue","标准上限");
			_list.Add("MaxValue",new CTableColumn("MaxValue","","Decimal",8));
			_arraylist.Add("BasePrice");
			_column_list.Add("BasePrice","基准价");
			_list.Add("BasePrice",new CTableColumn("BasePrice","","Decimal",9));
			_arraylist.Add("PackagePrice");
			_column_list.Add("PackagePrice","包裹加价");
			_list.Add("PackagePrice",new CTableColumn("PackagePrice","","Decimal",10));
			_arraylist.Add("AddValue");
			_column_list.Add("AddValue","加价标准");
			_list.Add("AddValue",new CTableColumn("AddValue","","Decimal",11));
			_arraylist.Add("AddPrice");
			_column_list.Add("AddPrice","加价");
			_list.Add("AddPrice",new CTableColumn("AddPrice","","Decimal",12));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",13));
			_arraylist.Add("SortId");
			_column_list.Add("SortId","顺序");
			_list.Add("SortId",new CTableColumn("SortId","","Int",14));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",15));
		}
		#endregion

		#region static Instance
		
		/// <summary>
		/// 获得类实例
		/// </summary>
		public static CQueryPara_40046 Instance()
		{
			// Every call gives back a new object with its own Hashtables and ArrayList.
			return new CQueryPara_40046();
		}
		#endregion
	
		
		#region 基本方法

		#region  增加参数

		/// <summary>
///增加where 条件字段
		/// </summary>
		public override void Add(CTableColumn  v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// The value goes into the SQL text exactly as passed, with no quoting added, so a text
			// value must already include its quotes.
			this._propertycollection.Add(CQueryWherePara.Instance( v_columnname,  v_columnvalue,  v_operation));
		}

		/// <summary>
///增加where 条件字段
		/// </summary>
		public override void Add(CTableColumn  v_columnname, string v_columnvalue, int v_operation)
		{
			// The cast to OperationMark is unchecked in C#, so any int passes through, including
			// values that match no named member.
			this._propertycollection.Add(CQueryWherePara.Instance( v_columnname,  v_columnvalue,  (OperationMark)v_operation));
		}

		/// <summary>
///增加显示字段
		/// </summary>
		public override void Add(CTableColumn  v_columnname, string v_showcolumname)
		{
			// The alias is written after "as" in both Query overloads.
			this._propertycollection.Add(CQueryShowPara.Instance( v_columnname,  v_showcolumname));
		}
		/// <summary>
///增加显示字段
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			// Without an explicit alias, the text after "as" is whatever ShowColumName
			// CQueryShowPara.Instance assigns.
			this._propertycollection.Add(CQueryShowPara.Instance(  v_columnname));
		}

		#endregion
		#region Query

		/// <summary>
///查询
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			// A new SqlConnection from the current connection string lives only for the inner
			// Query call, and the using block disposes it once the table is returned.
			using (SqlConnection conn=new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,conn);
			}
		}

		/// <summary>
		///[vs_SoonFee]查询
		/// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
    {
		             // Builds the select-from part and the where part separately, then joins them
		             // with v_sort after a space, so v_sort must be a full clause such as "order
		             // by SortId", or empty.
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
		                        // Produces "Name as alias," per show key; SoonArea and BasePrice
		                        // aliased A and B give "select SoonArea as A,BasePrice as B,".
		                        v_queryPhrase.Append(t_showPara.ColumName.Name + " as " + t_showPara.ShowColumName + ",");
		                    }
		                    // Removes the final comma; this branch is reached only with at least
		                    // one show key, so there is always one to remove.
		                    v_queryPhrase.Remove(v_queryPhrase.Length-1,1);
		                    // The nolock hint lets the view be read without taking shared locks.
		                    v_queryPhrase.Append(" from vs_SoonFee with (nolock) ");
		                 }
		                 else
		                 {
		                   
		                    // Without show keys, every column of the view is returned under its
		                    // own name.
		                    v_queryPhrase.Append("select * from vs_SoonFee with (nolock) ");
		                 }
		                 if(t_WhereKeys.Length>0)
		                 {
		                    v_wherePhrase.Append(" where ");
		                    for(int i=0;i<t_WhereKeys.Length;i++)
		                    {
		                        CQueryWherePara t_wherePara=this.ParaDescription.GetWherePara(t_WhereKeys[i]);
		                        // Each condition becomes "Name op value and ", with the value
		                        // taken verbatim.
		                        v_wherePhrase.Append(t_wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_wherePara.Operation) + " " + t_wherePara.ColumValue + " and ");
		                    }
		                    // Cutting the last four characters removes "and " and leaves the space
		                    // before it: " where SortId = 1 and " becomes " where SortId = 1 ".
		                    v_wherePhrase.Remove(v_wherePhrase.Length-4,4);
		                 }
		                 //附加的Where条件
		                 if(OtherWhere.Trim()!="")
		                 {
		                    // OtherWhere is appended as raw condition text and ignored when blank
		                    // after trimming. It is joined with and when a where clause already
		                    // exists, and otherwise starts one.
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
               // Zero is a starting value only; the inner call assigns the real count through its
               // out parameter.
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
               // C# requires o_allrecord_cnt to be assigned before it is passed by ref to Run,
               // hence the zero here.
               o_allrecord_cnt=0;
               // The direction is tacked onto v_sort, so v_sort must be a bare column list:
               // "SortId" with asc gives "SortId asc". With none it is left as given, and anything
               // other than none or desc falls to asc.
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
               // No select, from or where keywords are built here: Run gets the bare column list,
               // or "*" when there are no show keys, and the view name separately.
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
                 // Stripping four characters turns "SortId = 1 and " into "SortId = 1 ", a bare
                 // condition for Run.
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
                        // When there are no structured conditions, OtherWhere is used alone as the
                        // condition, without a where keyword.
                        v_wherePhrase.Append(this.OtherWhere);
                   }
               }
			   // Run gets the view name, condition, column list, sort, page size and page index,
			   // and writes the total into o_allrecord_cnt by ref. The page index base is decided
			   // inside Run.
			   System.Data.DataTable t_table=CSqlServerDataQueryAcess.Instance().Run("vs_SoonFee",v_wherePhrase.ToString(),v_queryPhrase.ToString(), v_sort,  v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);
   			   return t_table;
		}
		#endregion
		#endregion
	}
}

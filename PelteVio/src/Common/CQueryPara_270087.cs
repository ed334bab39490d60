/*
 * Builds and runs select queries against SizeCode_Scheme, here with ten columns from SchemeID to
 * SortID. The private constructor, reached through Instance, records for each column its order in
 * _arraylist, its caption in _column_list and its CTableColumn in _list. Callers add where
 * conditions and display columns through the Add overloads, which append to _propertycollection,
 * and then call Query. The non-paged path writes one full statement including the table name and
 * OtherWhere. The paged path passes the column list, where fragment, sort and page values to the
 * paged Run and gets the total record count back through o_allrecord_cnt.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Text;
using System.Xml.Serialization;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
	/// <summary>
	/// SizeCode_Scheme的查询参数
	/// </summary>
	public class CQueryPara_270087 : CQueryParaBase
	{

		/// <summary>
		/// Each static column getter builds a new CTableColumn on every read, with the column name,
		/// an empty second argument, its SQL type and the number used for that column's _list entry
		/// in the constructor.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SchemeID
		{
  			get{ return new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",1);}
		}


		public static EvlaRa.DataLib.CTableColumn RowGuid
		{
  			get{ return new EvlaRa.DataLib.CTableColumn("RowGuid","","Char",2);}
		}


		public static EvlaRa.DataLib.CTableColumn SchemeNo
		{
  			get{ return new EvlaRa.DataLib.CTableColumn("SchemeNo","","VarChar",3);}
		}


		public static EvlaRa.DataLib.CTableColumn SchemeName
		{
  			get{ return new EvlaRa.DataLib.CTableColumn("SchemeName","","VarChar",4);}
		}


		public static EvlaRa.DataLib.CTableColumn UnitNum
		{
  			get{ return new EvlaRa.DataLib.CTableColumn("UnitNum","","Decimal",5);}
		}


		public static EvlaRa.DataLib.CTableColumn SchemeType
		{
  			// SchemeType is the only column here whose second argument is not empty; the
  			// constructor passes the same 'DictSizeCode' value, so the getter and the constructor
  			// must stay in step.
  			get{ return new EvlaRa.DataLib.CTableColumn("SchemeType","DictSizeCode","Int",6);}
		}


		public static EvlaRa.DataLib.CTableColumn SchemeClass
		{
  			get{ return new EvlaRa.DataLib.CTableColumn("SchemeClass","","Int",7);}
		}


		public static EvlaRa.DataLib.CTableColumn CustID
		{
  			get{ return new EvlaRa.DataLib.CTableColumn("CustID","","Int",8);}
		}


		public static EvlaRa.DataLib.CTableColumn Status
		{
  			get{ return new EvlaRa.DataLib.CTableColumn("Status","","Char",9);}
		}


		public static EvlaRa.DataLib.CTableColumn SortID
		{
  			get{ return new EvlaRa.DataLib.CTableColumn("SortID","","Int",10);}
		}


		/// <summary>
		/// 初始化查询参数，增加窗口参数，将现实列显示列名映射
		/// </summary>
		private CQueryPara_270087()
		{
			// Conditions and display columns from the Add overloads accumulate in this collection.
			_propertycollection =  EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();


			// Both Query overloads also write SizeCode_Scheme into their SQL directly, so renaming
			// the source means changing _viewname and those strings together.
			_viewname="SizeCode_Scheme";
			// The three collections share the column name as key; a new column needs one
			// _arraylist entry, one caption and one descriptor, and Hashtable.Add throws on a
			// repeated key.
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","ID");
			_list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",1));
			_arraylist.Add("RowGuid");
			_column_list.Add("RowGuid","Guid");
			_list.Add("RowGuid",new EvlaRa.DataLib.CTableColumn("RowGuid","","Char",2));
			_arraylist.Add("SchemeNo");
			_column_list.Add("SchemeNo","方案编号");
			_list.Add("SchemeNo",new EvlaRa.DataLib.CTableColumn("SchemeNo","","VarChar",3));
			_arraylist.Add("SchemeName");
			_column_list.Add("SchemeName","方案");
			_list.Add("SchemeName",new EvlaRa.DataLib.CTableColumn("SchemeName","","VarChar",4));
			_arraylist.Add("UnitNum");
			_column_list.Add("UnitNum","每箱数量");
			_list.Add("UnitNum",new EvlaRa.DataLib.CTableColumn("UnitNum","","Decimal",5));
			_arraylist.Add("SchemeType");
			_column_list.Add("SchemeType","方案类型");
			_list.Add("SchemeType",new EvlaRa.DataLib.CTableColumn("SchemeType","DictSizeCode","Int",6));
			_arraylist.Add("SchemeClass");
			_column_list.Add("SchemeClass","方案分类");
			_list.Add("SchemeClass",new EvlaRa.DataLib.CTableColumn("SchemeClass","","Int",7));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户号");
			_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",8));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",9));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序号");
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",10));
		}


		/// <summary>
		/// 数据对象建立.
		/// </summary>
		/// <returns>CQueryPara_270087数据实例</returns>
		public static CQueryPara_270087 Instance()
		{
			// Builds a new object per call; with the constructor private this is the only way to
			// obtain one from outside the class.
			return new CQueryPara_270087();
		}


		/// <summary>
		/// 增加查询条件.此方法针对不易理解的枚举符
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">基本运算符</param>
		public override void Add (EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			// Wraps column, value and operator in a CQueryWherePara and appends it to
			// _propertycollection.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// 增加查询条件.此方法针对不易理解的枚举符
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">基本运算符</param>
		public override void Add (EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The int is cast straight to OperationMark without any check by C#, so a number with
			// no matching member is still stored as given.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation)); 
		}

		/// <summary>
		/// 增加自定义显示列
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">自定义列名</param>
		public override void Add (EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			// Registers a display column together with the caller's own caption for it.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 增加数据库列名显示
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add (EvlaRa.DataLib.CTableColumn v_columnname)
		{
			// Registers a display column with no caption supplied by the caller.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}




		/// <summary>
		/// 获而根据参数得到要查询的记录.
		/// </summary>
		/// <returns>DataTable结果集</returns>
		public override DataTable Query(String v_sort)
		{
			// The connection comes from CEnvironment's current connection string and is disposed
			// when the using block exits, after the nested Query has returned.
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,connection);
			}
		}

		/// <summary>
		/// 根据参数得到要查询的记录
		/// </summary>
		/// <param name="v_connection">数据库连接</param>
		/// <param name="v_sort">排序</param>
		/// <returns>DataTable结果集</returns>
		public override DataTable Query(String v_sort,SqlConnection v_connection)
		{
			// Produces one statement of the form select ... from SizeCode_Scheme with (nolock)
			// where ..., then a space and v_sort, which is appended verbatim and must be a whole
			// clause such as 'order by SortID' or empty.
			StringBuilder showSql = new StringBuilder();
			StringBuilder whereSql = new StringBuilder();
			string[] shownames=ParaDescription.ShowKeys;
			string[] wherenames=ParaDescription.WhereKeys;
			CQueryShowPara showpara;
			if(shownames.Length>0)
			{				
				showSql.Append("select ");
				for(int i=0;i<shownames.Length;i++)
				{
					showpara=ParaDescription.GetShowPara(shownames[i]);
					showSql.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");	
				}
				// Drops the comma after the last column, e.g. 'select SchemeNo as N,SchemeName as
				// S,' becomes 'select SchemeNo as N,SchemeName as S'.
				showSql.Remove(showSql.Length-1,1);
				showSql.Append(" from SizeCode_Scheme with (nolock) ");
			}
			else
			{
				showSql.Append("select * from SizeCode_Scheme with (nolock) ");
			}

			if(wherenames.Length>0)
			{
				whereSql.Append(" where ");
			CQueryWherePara wherepara;
				for(int i=0;i<wherenames.Length;i++)
				{
					wherepara=ParaDescription.GetWherePara(wherenames[i]);
					// Each condition is column name, operator text from ConvertOperationMark, and
					// the stored value, followed by ' and '.
					whereSql.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
				}
				// Cuts the final 'and ' (4 characters) but keeps the space before it, so
				// conditions on Status and CustID leave ' where Status op x and CustID op y '.
				whereSql.Remove(whereSql.Length-4,4);
			}

            // Extra condition text in OtherWhere joins with ' and ' after existing conditions, or
            // opens the where clause with ' where ' when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + OtherWhere);
                }
                else
                {
                    whereSql.Append(" where " + OtherWhere);
                }
            }
			//获取信息
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(showSql.ToString()+whereSql.ToString()+" "+v_sort,v_connection);

			return dt;

		}





		/// <summary>
		/// 根据参数得到要查询的记录
		/// </summary>
		/// <param name="v_pagesize">每页大小</param>
		/// <param name="v_pageindex">页号</param>
		/// <param name="v_sort">排序方式</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">所有查询记录数</param>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt, connection);
			}

		}

		/// <summary>
		/// 根据参数得到要查询的记录
		/// </summary>
		/// <param name="v_pagesize">每页大小</param>
		/// <param name="v_pageindex">页号</param>
		/// <param name="v_sort">排序方式</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">数据库连接</param>
		/// <param name="o_allrecord_cnt">所有查询记录数</param>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Assigned here because the out parameter is passed by ref to Run below, and C#
			// requires a ref argument to be definitely assigned.
			o_allrecord_cnt=0;
			// none leaves v_sort untouched; desc appends ' desc' and every other value ' asc', so
			// 'SortID' with asc becomes 'SortID asc'.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+(" desc");					
				}
				else
				{					
					v_sort=v_sort+(" asc");					
				}
			}
			StringBuilder showSql = new StringBuilder();
			StringBuilder whereSql = new StringBuilder();
			string[] shownames=ParaDescription.ShowKeys;
			string[] wherenames=ParaDescription.WhereKeys;
			CQueryShowPara showpara;
			// Only the bare column list is built here, such as 'SchemeID as ID,SchemeName as S',
			// or '*' when there are no display columns; the table name goes to Run as its own
			// argument.
			if(shownames.Length>0)
			{				
				for(int i=0;i<shownames.Length;i++)
				{
					showpara=ParaDescription.GetShowPara(shownames[i]);
					showSql.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
				}
				
					 showSql.Remove(showSql.Length-1,1);				
			}
			else
			{
				showSql.Append("*");
			}

			if(wherenames.Length>0)
			{
				CQueryWherePara wherepara;
				for(int i=0;i<wherenames.Length;i++)
				{
					wherepara=ParaDescription.GetWherePara(wherenames[i]);
					whereSql.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
				}
				// Removes the trailing 'and ' as in the non-paged Query; the fragment here has no
				// leading 'where' keyword.
				whereSql.Remove(whereSql.Length-4,4);
			}

            // Because the fragment lacks 'where', OtherWhere alone is appended when no conditions
            // exist, and with ' and ' after existing ones.
            if (OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + OtherWhere);
                }
                else
                {
                    whereSql.Append(OtherWhere);
                }
            }
			//分页获得查询数据
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("SizeCode_Scheme",whereSql.ToString(),showSql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			// o_allrecord_cnt now holds whatever Run wrote into it through the ref argument.
			return dt;

		}




	}



}

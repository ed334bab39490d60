/*
 * Builds and runs SQL Server queries against the v_UnitGroup_JoinUnit view, whose six columns are
 * described both by static CTableColumn properties and by the collections filled in the private
 * constructor. Callers get an object from Instance, register columns to show and conditions with
 * the Add overloads, then call Query. Each Query form reads ParaDescription's show and where keys
 * to build a column list and a where clause, and appends OtherWhere. It then hands the text to
 * CSqlServerDataQueryAcess, either as one statement or as separate parts for paging. The overloads
 * without a connection create their own from CEnvironment's current connection string and dispose
 * it after the inner call.
 */
namespace PelteVio.Dict
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using EvlaRa.DataLib;
	using EvlaRa.WebAppPlat;
	/// <summary>
	///	v_UnitGroup_JoinUnit
	/// </summary>
	public class CQueryPara_2088 : CQueryParaBase
	{
		/// <summary>
		/// ID
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				// Each get builds a new CTableColumn; the last argument is the column's position,
				// the same 1 to 6 numbering the constructor uses.
				return new CTableColumn("ID","","Int",1);
			}
		}	
		/// <summary>
		/// 单位名称
		/// </summary>
		public static CTableColumn UnitName
		{
			get
			{
				return new CTableColumn("UnitName","","VarChar",2);
			}
		}	
		/// <summary>
		/// 基本单位换算率
		/// </summary>
		public static CTableColumn BasicUnitRate
		{
			get
			{
				return new CTableColumn("BasicUnitRate","","Decimal",3);
			}
		}	
		/// <summary>
		/// 是否基本单位
		/// </summary>
		public static CTableColumn BasicUnit
		{
			get
			{
				return new CTableColumn("BasicUnit","","Char",4);
			}
		}	
		/// <summary>
		/// 组别ID
		/// </summary>
		public static CTableColumn UnitGroupID
		{
			get
			{
				return new CTableColumn("UnitGroupID","","Int",5);
			}
		}	
		/// <summary>
		/// 单位组别名称
		/// </summary>
		public static CTableColumn UnitGroup
		{
			get
			{
				return new CTableColumn("UnitGroup","","VarChar",6);
			}
		}	
		
		private CQueryPara_2088()
		{
			// The constructor fills three collections keyed by column name: _arraylist keeps
			// declaration order, _column_list maps each name to its display caption, and _list
			// maps it to a CTableColumn. Hashtable.Add throws on a duplicate key, so each name may
			// be added only once.
			this._propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist=new System.Collections.ArrayList();
			// The Query methods below do not read this field; they write the same view name
			// literally into their SQL.
			this._viewname="v_UnitGroup_JoinUnit";
			
			//ID
			this._arraylist.Add("ID");
			this._column_list.Add("ID","ID");
			this._list.Add("ID",new CTableColumn("ID","","Int",1));
			
			//单位名称
			this._arraylist.Add("UnitName");
			this._column_list.Add("UnitName","单位名称");
			this._list.Add("UnitName",new CTableColumn("UnitName","","VarChar",2));
			
			//基本单位换算率
			this._arraylist.Add("BasicUnitRate");
			this._column_list.Add("BasicUnitRate","基本单位换算率");
			this._list.Add("BasicUnitRate",new CTableColumn("BasicUnitRate","","Decimal",3));
			
			//是否基本单位
			this._arraylist.Add("BasicUnit");
			this._column_list.Add("BasicUnit","是否基本单位");
			this._list.Add("BasicUnit",new CTableColumn("BasicUnit","","Char",4));
			
			//组别ID
			this._arraylist.Add("UnitGroupID");
			this._column_list.Add("UnitGroupID","组别ID");
			this._list.Add("UnitGroupID",new CTableColumn("UnitGroupID","","Int",5));
			
			//单位组别名称
			this._arraylist.Add("UnitGroup");
			this._column_list.Add("UnitGroup","单位组别名称");
			this._list.Add("UnitGroup",new CTableColumn("UnitGroup","","VarChar",6));
			
		}
		
		public static CQueryPara_2088 Instance()
		{
			// The constructor is private, so this is the only way to get an object, and every call
			// builds a new one.
			return new CQueryPara_2088();
		}

		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Wraps column, value and operator in a CQueryWherePara and stores it in
			// _propertycollection.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The integer is cast straight to OperationMark; a C# enum cast does not check that
			// the number names a defined member.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Registers a column to show, with the given display name, as a CQueryShowPara.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection when the inner Query returns or throws; the
			// DataTable is already filled by then and stays usable.
			SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			using(conn)
			{
				DataTable res=this.Query(v_sort,conn);
				return res;
			}
		}

		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder sb_columname=new System.Text.StringBuilder();
			System.Text.StringBuilder sb_where=new System.Text.StringBuilder();
			string [] showkeys=ParaDescription.ShowKeys;
			string [] wherekeys=ParaDescription.WhereKeys;
			// Each shown column adds "Name as ShowColumName,"; for keys ID and UnitName the text
			// ends in a comma that the Remove below drops. With no shown columns every column is
			// selected.
			if( showkeys.Length>0 )
			{
				sb_columname.Append("select ");
				for( int i=0;i<showkeys.Length;i++ )
				{
					CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
					sb_columname.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				sb_columname=sb_columname.Remove(sb_columname.Length-1,1);
				// The nolock table hint reads the view without taking shared locks.
				sb_columname.Append(" from v_UnitGroup_JoinUnit with (nolock) ");
			}
			else
			{
				sb_columname.Append("select * from v_UnitGroup_JoinUnit with (nolock) ");
			}

			if( wherekeys.Length>0 )
			{
				sb_where.Append(" where ");
				for( int j=0;j<wherekeys.Length;j++ )
				{
					CQueryWherePara para_w=ParaDescription.GetWherePara(wherekeys[j]);
					// Each condition ends in " and "; removing the last 4 characters strips "and "
					// and leaves a trailing space, so one condition on ID yields " where ID <op>
					// <value> ".
					sb_where.Append(para_w.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para_w.Operation)+" "+para_w.ColumValue+" and ");
				}
				sb_where=sb_where.Remove( sb_where.Length-4,4);
			}
			// OtherWhere is joined with " and " when key conditions exist; otherwise it opens the
			// where clause itself.
			if( OtherWhere.Trim()!="" )
			{
				if(sb_where.Length>0)
					sb_where.Append(" and "+OtherWhere);
				else
					sb_where.Append(" where "+OtherWhere);
			}

			// v_sort is appended raw after a space, so it must hold its own "order by" text, or be
			// empty.
			DataTable table=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sb_columname.ToString() + sb_where.ToString()+" "+v_sort,v_connection);
			return table;
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string  v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt) 
		{
			o_allrecord_cnt=0;
			SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			using(conn)
			{
				DataTable res=this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
				return res;
			}
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string  v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection) 
		{
			// The count is passed by ref to Run below, and C# requires a ref argument to be
			// definitely assigned first.
			o_allrecord_cnt=0;
			// The direction is appended to the sort text: "UnitName" with desc becomes "UnitName
			// desc", asc adds " asc", and none leaves v_sort as given.
			if( v_orderdirection!=OrderDirection.none )
			{
				if(v_orderdirection==OrderDirection.desc)
					v_sort=v_sort+" desc";
				else
					v_sort=v_sort+" asc";
			}
			
			System.Text.StringBuilder sb_columname=new System.Text.StringBuilder();
			System.Text.StringBuilder sb_where=new System.Text.StringBuilder();
			string [] showkeys=ParaDescription.ShowKeys;
			string [] wherekeys=ParaDescription.WhereKeys;
			// Unlike the unpaged form, only the column list is built, with no select or from; the
			// view name goes to Run separately, and with no shown columns the list is "*".
			if( showkeys.Length>0 )
			{
				for( int i=0;i<showkeys.Length;i++ )
				{
					CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
					sb_columname.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				sb_columname=sb_columname.Remove(sb_columname.Length-1,1);
			}
			else
			{
				sb_columname.Append("*");
			}

			if( wherekeys.Length>0 )
			{
				for( int j=0;j<wherekeys.Length;j++ )
				{
					CQueryWherePara para_w=ParaDescription.GetWherePara(wherekeys[j]);
					sb_where.Append(para_w.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para_w.Operation)+" "+para_w.ColumValue+" and ");
				}
				sb_where=sb_where.Remove( sb_where.Length-4,4);
			}
			// The where text has no "where" keyword here, matching the key conditions above,
			// because Run receives it as its own argument.
			if( OtherWhere.Trim()!="" )
			{
				if(sb_where.Length>0)
					sb_where.Append(" and "+OtherWhere);
				else
					sb_where.Append(OtherWhere);
			}

			// After Run, the value it left in o_allrecord_cnt is what the out parameter returns to
			// the caller.
			DataTable table=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_UnitGroup_JoinUnit" , sb_where.ToString() , sb_columname.ToString() , v_sort , v_pagesize , v_pageindex , v_connection ,ref o_allrecord_cnt);
			return table;
		}
	}
}

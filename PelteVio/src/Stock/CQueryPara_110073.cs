/*
 * Describes the seven columns of Dict_GoodTypeDt and builds SQL Server selects over it. The Add
 * overloads record conditions and shown columns from the static column descriptors. The Query
 * overloads turn what ParaDescription reports into SQL text plus any OtherWhere condition. They
 * run it either whole or in parts for paging, opening a connection from CEnvironment when none is
 * given.
 */
using System;
using System.Text;
using System.Data;

//外部引用
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Stock
{
    /// <summary>
    /// Objects come only from Instance; each keeps its own recorded conditions and shown columns.
    /// </summary>
    public class CQueryPara_110073 : CQueryParaBase
	{					
		#region   获取检索列 User Code Begin 001

		
		/// <summary>
		/// Getters return a new descriptor on each call, carrying name, second name, SQL type and
		/// an ordinal from 1 to 7 that repeats the constructor's _list entry.
		/// </summary>
		public static CTableColumn ID
		{
			get{ return new CTableColumn("ID","","Int",1); }
		}
		
		public static CTableColumn TypeDtName
		{
			get{ return new CTableColumn("TypeDtName","","VarChar",2); }
		}
		
		public static CTableColumn EName
		{
			get{ return new CTableColumn("EName","","VarChar",3); }
		}
		
		public static CTableColumn GoodTypeID
		{
			// GoodTypeID is the only column here with a non-empty second name, DictGoodType.
			get{ return new CTableColumn("GoodTypeID","DictGoodType","Int",4); }
		}
		
		public static CTableColumn Memo
		{
			get{ return new CTableColumn("Memo","","VarChar",5); }
		}
		
		public static CTableColumn SortID
		{
			get{ return new CTableColumn("SortID","","Int",6); }
		}
		
		public static CTableColumn Status
		{
			get{ return new CTableColumn("Status","","Char",7); }
		}
	
		#endregion   获取检索列 User Code End 001
				
		#region   构造函数 User Code Begin 002  
		
		private CQueryPara_110073()
		{
			#region   组合检索列 User Code Begin 003
			
			_propertycollection= CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			
			// The Query methods write Dict_GoodTypeDt into their SQL text themselves, so a table
			// rename touches them as well.
			this._viewname="Dict_GoodTypeDt";
			// Name, caption and descriptor are added together per column; Hashtable.Add throws on
			// a repeated name. Only ID keeps its own name as caption.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
		_arraylist.Add("TypeDtName");
			_column_list.Add("TypeDtName","类型名称");
			_list.Add("TypeDtName",new CTableColumn("TypeDtName","","VarChar",2));
		_arraylist.Add("EName");
			_column_list.Add("EName","英文名称");
			_list.Add("EName",new CTableColumn("EName","","VarChar",3));
		_arraylist.Add("GoodTypeID");
			_column_list.Add("GoodTypeID","商品类型ID");
			_list.Add("GoodTypeID",new CTableColumn("GoodTypeID","DictGoodType","Int",4));
		_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",5));
		_arraylist.Add("SortID");
			_column_list.Add("SortID","排序ID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",6));
		_arraylist.Add("Status");
			_column_list.Add("Status","状态ID");
			_list.Add("Status",new CTableColumn("Status","","Char",7));

			
			#endregion   组合检索列 User Code End 003	
		}
		
		#endregion   构造函数 User Code End 002
		
		#region   实例化 User Code Begin 004  
		
		/// <summary>
		/// A fresh object per call; nothing is cached.
		/// </summary>
		public static CQueryPara_110073 Instance()
		{
			return new CQueryPara_110073();
		}
		
		#endregion   实例化 User Code End 004
		
		#region   添加检索条件 User Code Begin 005
		
		public override void Add(CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		/// <summary>
		/// The cast to OperationMark is unchecked, so the integer has to match an enum value.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{             
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		public override void Add (CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		#endregion   添加检索条件 User Code End 005
		
		#region   Query不带分页 User Code End 006
		
        /// <summary>
        /// The connection built here is disposed once the inner overload returns.
        /// </summary>
        public override DataTable Query(string v_sort)
		{
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
                return Query(v_sort, connection);
			}
		}

        /// <summary>
        /// v_sort follows the where clause after a single space, so it must be empty or a complete
        /// trailing clause.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
			#region   Query应用代码 User Code Begin 007
			
			StringBuilder temp_select=new StringBuilder();
			StringBuilder temp_where=new StringBuilder();
			
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			
			if(showkeys.Length>0)
			{
				temp_select.Append("select ");
				for(int i=0; i<showkeys.Length;i++)
				{
					CQueryShowPara temp_showcolumn=ParaDescription.GetShowPara(showkeys[i]);
					temp_select.Append(temp_showcolumn.ColumName.Name + " as " +temp_showcolumn.ShowColumName +",");
				}
				// Drops the final comma left by the loop, e.g. "A as X,B as Y," becomes "A as X,B
				// as Y".
				temp_select.Remove(temp_select.Length-1,1);
				temp_select.Append(" from Dict_GoodTypeDt with (nolock) ");
			}
			else
			{
				temp_select.Append("select * from Dict_GoodTypeDt with (nolock) ");
			}
			
			if(wherekeys.Length>0)
			{
				temp_where.Append(" where ");
				for(int i=0; i<wherekeys.Length;i++)
				{
					CQueryWherePara temp_wherecolumn=ParaDescription.GetWherePara(wherekeys[i]);
					temp_where.Append(	temp_wherecolumn.ColumName.Name + 
						" " + 
						ConvertClass.ConvertOperationMark(temp_wherecolumn.Operation) +
						" " +
						temp_wherecolumn.ColumValue +
						" and ");
				}
				// Strips the last "and " of the final " and ", leaving one trailing space.
				temp_where.Remove(temp_where.Length-4,4);
			}
			
			// OtherWhere must not be null, since Trim is called on it; blank text adds nothing.
			if(this.OtherWhere.Trim()!="")
			{
				if(temp_where.Length>0)
				{ 
					temp_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					temp_where.Append(" where " + this.OtherWhere);
				}
			}
			
            DataTable tempdataset = CSqlServerDataQueryAcess.Instance().Run(temp_select.ToString() + temp_where.ToString() + " " + v_sort, v_connection);
			
			return tempdataset;
			
			#endregion   Query应用代码 User Code End 007
		}
		
		#endregion   Query不带分页 User Code End 006
		
		#region   Query带分页 User Code End 008
		
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// Builds keyword-free select and where parts and hands them to the paged Run with the
        /// table name.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
			#region   Query应用代码 User Code Begin 009
			
			o_allrecord_cnt=0;
			
			// The direction only appends " desc" or " asc" to v_sort; none leaves it unchanged.
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{				
				if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}

			StringBuilder temp_select=new StringBuilder();
			StringBuilder temp_where=new StringBuilder();			
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;

			if(showkeys.Length>0)
			{
				for(int i=0; i<showkeys.Length;i++)
				{
					CQueryShowPara temp_showcolumn=ParaDescription.GetShowPara(showkeys[i]);
					temp_select.Append(temp_showcolumn.ColumName.Name + " as " + temp_showcolumn.ShowColumName + ",");
				}
				temp_select.Remove(temp_select.Length-1,1);
			}
			else
			{
				// With no shown columns the asterisk selects every column.
				temp_select.Append("*");
			}
			
			if(wherekeys.Length>0)
			{
				for(int i=0; i<wherekeys.Length;i++)
				{
					CQueryWherePara temp_wherecolumn=ParaDescription.GetWherePara(wherekeys[i]);
					temp_where.Append(	temp_wherecolumn.ColumName.Name + 
									" " + 
									ConvertClass.ConvertOperationMark(temp_wherecolumn.Operation) +
									" " +
									temp_wherecolumn.ColumValue +
									" and ");
				}
				temp_where.Remove(temp_where.Length-4,4);
			}

			if(this.OtherWhere.Trim()!="")
			{
				if(temp_where.Length>0)
				{ 
					temp_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					// Added without a where prefix because Run receives the where text separately.
					temp_where.Append(this.OtherWhere);
				}
			}
			
            // The count goes in by ref as 0 and comes back holding whatever total Run sets.
            DataTable tempdataset = CSqlServerDataQueryAcess.Instance().Run("Dict_GoodTypeDt", temp_where.ToString(), temp_select.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			
			return tempdataset;		
					
			#endregion   Query应用代码 User Code End 009
		}
		
		#endregion   Query带分页 User Code End 008
	}
}

/*
 * Describes the columns of the view vs_Cust_Linker and turns conditions gathered from callers into
 * SQL against it, either as one full result or one page at a time. Callers add where-conditions
 * and display columns through the Add overloads, which append to _propertycollection. The Query
 * methods then read the base class's ParaDescription show keys and where keys, join them into
 * text, and hand that text to CSqlServerDataQueryAcess. Each overload without a connection opens
 * one from CEnvironment and passes it to the overload that takes a connection, so all SQL building
 * lives in the two connection-taking overloads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data ;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Soon {
	public class CQueryPara_40057:CQueryParaBase {
		
		/// <summary>
		/// Each getter builds a new CTableColumn on every read, so callers get an independent
		/// descriptor; the arguments match the entry the constructor stores under the same name in
		/// _list.
		/// </summary>
		public static CTableColumn CustID
		{
			get { return new CTableColumn( "CustID", "", "Int", 1);}
		}

		public static CTableColumn LinkID
		{
			get { return new CTableColumn( "LinkID", "", "Int", 2);}
		}

		public static CTableColumn LinkName
		{
			get { return new CTableColumn( "LinkName", "", "VarChar", 3);}
		}

		/// <summary>
		/// HeadShip is the only column given a non-empty second argument, DictCustPosition; every
		/// other column passes an empty string there.
		/// </summary>
		public static CTableColumn HeadShip
		{
			get { return new CTableColumn( "HeadShip", "DictCustPosition", "VarChar", 4);}
		}

		public static CTableColumn BornDate
		{
			get { return new CTableColumn( "BornDate", "", "DateTime", 5);}
		}

		public static CTableColumn LinkTel
		{
			get { return new CTableColumn( "LinkTel", "", "VarChar", 6);}
		}

		public static CTableColumn LinkFax
		{
			get { return new CTableColumn( "LinkFax", "", "VarChar", 7);}
		}

		public static CTableColumn LinkMobile
		{
			get { return new CTableColumn( "LinkMobile", "", "VarChar", 8);}
		}

		public static CTableColumn LinkEmail
		{
			get { return new CTableColumn( "LinkEmail", "", "VarChar", 9);}
		}

		public static CTableColumn SoonAddr
		{
			get { return new CTableColumn( "SoonAddr", "", "VarChar", 11);}
		}

		public static CTableColumn LinkMemo
		{
			get { return new CTableColumn( "LinkMemo", "", "VarChar", 12);}
		}

		public static CTableColumn OpCode
		{
			get { return new CTableColumn( "OpCode", "", "VarChar", 12);}
		}

		public static CTableColumn OpNames
		{
			get { return new CTableColumn( "OpNames", "", "VarChar", 13);}
		}

		public static CTableColumn LinkMSN
		{
			get { return new CTableColumn( "LinkMSN", "", "VarChar", 14);}
		}

		public static CTableColumn LinkSkype
		{
			get { return new CTableColumn( "LinkSkype", "", "VarChar", 15);}
		}

		public static CTableColumn LinkQQ
		{
			get { return new CTableColumn( "LinkQQ", "", "VarChar", 16);}
		}

		public static CTableColumn Status
		{
			get { return new CTableColumn( "Status", "", "Char", 17);}
		}

		public static CTableColumn LinkWW
		{
			get { return new CTableColumn( "LinkWW", "", "VarChar", 18);}
		}

		/// <summary>
		/// Fills three collections keyed by column name: _arraylist keeps the declaration order,
		/// _column_list maps each name to its display caption, and _list maps it to its
		/// CTableColumn. Hashtable.Add throws on a repeated key, so every column name added here
		/// must be distinct.
		/// </summary>
		private CQueryPara_40057(){
	        _propertycollection = CQueryParaCollection.Instance() ;	
			_list = new Hashtable() ;
            _column_list = new Hashtable(); 
			_arraylist = new ArrayList() ;		
			// The same view name is also written literally into the SQL text and the paged Run
			// call below, so a rename must change all of these places.
			_viewname="vs_Cust_Linker"; 	
							
			_arraylist.Add("CustID") ;		
			_column_list.Add("CustID","客户"); 
			_list.Add("CustID" , new CTableColumn( "CustID", "", "Int", 1)) ;	
			_arraylist.Add("LinkID") ;		
			_column_list.Add("LinkID","联系人ID"); 
			_list.Add("LinkID" , new CTableColumn( "LinkID", "", "Int", 2)) ;	
			_arraylist.Add("LinkName") ;		
			_column_list.Add("LinkName","联系人姓名"); 
			_list.Add("LinkName" , new CTableColumn( "LinkName", "", "VarChar", 3)) ;	
			_arraylist.Add("HeadShip") ;		
			_column_list.Add("HeadShip","职位"); 
			_list.Add("HeadShip" , new CTableColumn( "HeadShip", "DictCustPosition", "VarChar", 4)) ;	
			_arraylist.Add("BornDate") ;		
			_column_list.Add("BornDate","联系人生日"); 
			_list.Add("BornDate" , new CTableColumn( "BornDate", "", "DateTime", 5)) ;	
			_arraylist.Add("LinkTel") ;		
			_column_list.Add("LinkTel","联系人电话"); 
			_list.Add("LinkTel" , new CTableColumn( "LinkTel", "", "VarChar", 6)) ;	
			_arraylist.Add("LinkFax") ;		
			_column_list.Add("LinkFax","传真"); 
			_list.Add("LinkFax" , new CTableColumn( "LinkFax", "", "VarChar", 7)) ;	
			_arraylist.Add("LinkMobile") ;		
			_column_list.Add("LinkMobile","手机"); 
			_list.Add("LinkMobile" , new CTableColumn( "LinkMobile", "", "VarChar", 8)) ;	
			_arraylist.Add("LinkEmail") ;		
			_column_list.Add("LinkEmail","邮件地址"); 
			_list.Add("LinkEmail" , new CTableColumn( "LinkEmail", "", "VarChar", 9)) ;	
			_arraylist.Add("SoonAddr") ;		
			_column_list.Add("SoonAddr","快件地址"); 
			_list.Add("SoonAddr" , new CTableColumn( "SoonAddr", "", "VarChar", 11)) ;	
			_arraylist.Add("LinkMemo") ;		
			_column_list.Add("LinkMemo","备注"); 
			_list.Add("LinkMemo" , new CTableColumn( "LinkMemo", "", "VarChar", 12)) ;	
			_arraylist.Add("OpCode") ;		
			_column_list.Add("OpCode","操作员"); 
			_list.Add("OpCode" , new CTableColumn( "OpCode", "", "VarChar", 12)) ;	
			_arraylist.Add("OpNames") ;		
			_column_list.Add("OpNames","操作员名称"); 
			_list.Add("OpNames" , new CTableColumn( "OpNames", "", "VarChar", 13)) ;	
			_arraylist.Add("LinkMSN") ;		
			_column_list.Add("LinkMSN","MSN"); 
			_list.Add("LinkMSN" , new CTableColumn( "LinkMSN", "", "VarChar", 14)) ;	
			_arraylist.Add("LinkSkype") ;		
			_column_list.Add("LinkSkype","Skype"); 
			_list.Add("LinkSkype" , new CTableColumn( "LinkSkype", "", "VarChar", 15)) ;	
			_arraylist.Add("LinkQQ") ;		
			_column_list.Add("LinkQQ","QQ"); 
			_list.Add("LinkQQ" , new CTableColumn( "LinkQQ", "", "VarChar", 16)) ;	
			// Status is registered with an empty caption, unlike the other columns.
			_arraylist.Add("Status") ;		
			_column_list.Add("Status",""); 
			_list.Add("Status" , new CTableColumn( "Status", "", "Char", 17)) ;	
			_arraylist.Add("LinkWW") ;		
			_column_list.Add("LinkWW","阿里旺旺"); 
			_list.Add("LinkWW" , new CTableColumn( "LinkWW", "", "VarChar", 18)) ;	
		}

		/// <summary>
		/// The constructor is private, so this is the only way to get an instance, and each call
		/// builds and fills a fresh one.
		/// </summary>
		public static CQueryPara_40057 Instance()
		{ 
			return new CQueryPara_40057() ;     
		}

		/// <summary>
		/// (1) 查询条件中添加了列名称，信息值，比较符三个信息
		/// </summary>
		/// <param name="v_columnname">列名称{示例:?DictConvert:CTableColumn:ColumnDes}</param>
		/// <param name="v_columnvalue">信息值{示例:?ProgramFrom:System.String:信息值}</param>
		/// <param name="v_operation">比较符{示例:?ProgramFrom:EvlaRa.DataLib.OperationMark:比较符}</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation)) ;
		}

		/// <summary>
		/// (1) 查询条件中添加了列名称，信息值，比较符三个信息
		/// </summary>
		/// <param name="v_columnname">列名称{示例:?DictConvert:CTableColumn:ColumnDes}</param>
		/// <param name="v_columnvalue">信息值{示例:?ProgramFrom:System.String:信息值}</param>
		/// <param name="v_operation">比较符{示例:?ProgramFrom:EvlaRa.DataLib.OperationMark:比较符}</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Same as the OperationMark overload, but takes the comparison as an int and casts it
			// to OperationMark without checking the range.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation)) ;
		}

		/// <summary>
		/// (2) 查询中显示结果添加了列名称和显示列的名称二个信息
		/// </summary>
		/// <param name="v_columnname">列名称{示例:?DictConvert:CTableColumn:ColumnDes}</param>
		/// <param name="v_showcolumname">显示列的名称{示例:?ProgramFrom:System.String:显示列的名称}</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname)) ;
		}

		/// <summary>
		/// (2) 查询中显示结果添加了列名称
		/// </summary>
		/// <param name="v_columnname">列名称{示例:?DictConvert:CTableColumn:ColumnDes}</param>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname)) ;
		}

		#region 根据查询条件和排序规约表
		/// <summary>
		/// 根据查询条件和排序规约表
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <returns></returns>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection once the inner Query has returned its
			// DataTable.
			using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,_connection);
			}
		}
		#endregion

		#region 根据查询条件和排序规约表带链接参数
		/// <summary>
		/// 根据查询条件和排序规约表
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <returns></returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			
			StringBuilder showsql=new StringBuilder();
			StringBuilder wheresql=new StringBuilder();

			// Both key arrays come from the base class; when both are empty, the statement reduces
			// to select * from the view plus OtherWhere and the sort text.
			string[] _displaykeys = base.ParaDescription.ShowKeys;
			string[] _keys = base.ParaDescription.WhereKeys;

			#region 拼写显示字段
			if (_displaykeys.Length>0) 
			{
				showsql.Append("select ");
				for(int i=0;i<_displaykeys.Length;i++) 
				{
					CQueryShowPara _tempshowpara=ParaDescription.GetShowPara(_displaykeys[i]);
					// Builds one "column as caption," item per show key, for example "LinkName as
					// Name,"; the Remove after the loop drops the final comma.
					showsql.Append(_tempshowpara.ColumName.Name+" as "+_tempshowpara.ShowColumName+",");
				}
				showsql.Remove(showsql.Length-1,1);
			    showsql.Append(" from vs_Cust_Linker with (nolock) ");
			}
			else 
			{
				showsql.Append("select * from vs_Cust_Linker with (nolock) ");
			}
			#endregion
			

			#region 拼写查询字段
			if (_keys.Length>0) 
			{
				wheresql.Append(" where ");
				for(int i=0;i<_keys.Length;i++) 
				{
					CQueryWherePara _tempwherepara=ParaDescription.GetWherePara(_keys[i]);
					// The value is pasted into the SQL as written, so a text value must already
					// carry its own quotes. Each term ends in " and "; with one condition "LinkID
					// = 5 and ", removing the last four characters leaves "LinkID = 5 ".
					wheresql.Append(_tempwherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(_tempwherepara.Operation)+" "+_tempwherepara.ColumValue+" and ");
				}
				wheresql.Remove(wheresql.Length-4,4);
			} 

            // OtherWhere is raw SQL from the base class. It is joined with " and " when conditions
            // already exist, and otherwise it opens the where clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    wheresql.Append(" where " + OtherWhere);
                }
            }


			#endregion
			// v_sort is appended verbatim after a space, so it must be a complete clause the SQL
			// accepts at that point, or empty.
			DataTable _queryerdata=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showsql.ToString()+wheresql.ToString()+" "+v_sort,v_connection);
			return _queryerdata;
		}
		#endregion

		#region 根据查询条件和排序规约表带分页信息
		/// <summary>
		/// 根据查询条件和排序规约表带分页信息
		/// </summary>
		/// <param name="v_pagesize">每页显示的个数</param>
		/// <param name="v_pageindex">当前页的位置</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">查询的总个数</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The out parameter must be set before the method can return; the inner overload then
			// supplies the real total.
			o_allrecord_cnt=0;
			using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, _connection);
			}
		}
		#endregion

		#region 根据查询条件和排序规约表带分页信息带链接参数
		/// <summary>
		/// 根据查询条件和排序规约表带分页信息
		/// </summary>
		/// <param name="v_pagesize">每页显示的个数</param>
		/// <param name="v_pageindex">当前页的位置</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">查询的总个数</param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// The direction is appended to v_sort, so v_sort should hold only the column part;
			// with OrderDirection.none it is passed on unchanged.
			if (v_orderdirection!=OrderDirection.none) 
			{
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else 
				{
					v_sort=v_sort+" asc";
				}
			}
			
			StringBuilder showsql=new StringBuilder();
			StringBuilder wheresql=new StringBuilder();

			string[] _displaykeys = base.ParaDescription.ShowKeys;
			string[] _keys = base.ParaDescription.WhereKeys;

			#region 拼写显示字段
			// Unlike the non-paged overload, this builds only the column list with no select
			// keyword or from clause, and it falls back to "*" when no show keys exist, because
			// Run takes the view name, where text, column list and sort as separate pieces.
			if (_displaykeys.Length>0) 
			{
				for(int i=0;i<_displaykeys.Length;i++) 
				{
					CQueryShowPara _tempshowpara=ParaDescription.GetShowPara(_displaykeys[i]);
					showsql.Append(_tempshowpara.ColumName.Name+" as "+_tempshowpara.ShowColumName+",");
				}
				showsql.Remove(showsql.Length-1,1);
			}
			else 
			{
				showsql.Append("*");
			}
			#endregion
			

			#region 拼写查询字段
			if (_keys.Length>0) 
			{
				for(int i=0;i<_keys.Length;i++) 
				{
					CQueryWherePara _tempwherepara=ParaDescription.GetWherePara(_keys[i]);
					// The where text gets no leading "where" keyword, since it too is handed to
					// Run as a separate piece.
					wheresql.Append(_tempwherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(_tempwherepara.Operation)+" "+_tempwherepara.ColumValue+" and ");
				}
				wheresql.Remove(wheresql.Length-4,4);
			} 

            if (OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no other conditions, OtherWhere becomes the whole where text, again
                    // without a "where" keyword.
                    wheresql.Append(OtherWhere);
                }
            }


			#endregion

			// Run receives the page size, page index and connection, and writes the total row
			// count back through o_allrecord_cnt by ref.
			DataTable _queryerdata=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_Cust_Linker",wheresql.ToString(),showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection, ref o_allrecord_cnt);
			return _queryerdata;
		}
		#endregion
	}
}

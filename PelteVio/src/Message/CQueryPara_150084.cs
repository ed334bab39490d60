/*
 * Builds and runs SQL Server queries on the v_MessChatPurview view, which has four known columns.
 * A caller gets an object from Instance and registers select columns and filter conditions through
 * the Add overloads. It may also set OtherWhere, and then it calls Query. Query reads the
 * registered parameters back through the base class's ParaDescription and joins them into a column
 * list and an AND-ed condition string. It sends that text to CSqlServerDataQueryAcess, either as
 * one full statement or, for paging, as separate parts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;


namespace PelteVio.Message
{
	public class CQueryPara_150084:CQueryParaBase
	{
		

		#region 客户可编辑区域
					
		/// <summary>
		/// Each static column getter builds a new CTableColumn on every read, with the column name,
		/// the SQL type name and the same numbers the constructor registers.
		/// </summary>
		public static CTableColumn PurTempID
		{
			get
			{
				return new CTableColumn("PurTempID", "", "Int", 2);
			}
		}		
					
		public static CTableColumn ChatOpList
		{
			get
			{
				return new CTableColumn("ChatOpList", "", "VarChar", 3);
			}
		}		
					
		public static CTableColumn PurIsSet
		{
			get
			{
				return new CTableColumn("PurIsSet", "", "Char", 4);
			}
		}		
					
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode", "", "VarChar", 4);
			}
		}		
		#endregion

		/// <summary>
		/// Private, so objects come only from Instance. It fills three lookups keyed by column
		/// name: _arraylist keeps declaration order, _column_list maps each name to its display
		/// label and _list maps each name to its CTableColumn. Hashtable.Add throws on a repeated
		/// key, so each name can be added only once.
		/// </summary>
		private   CQueryPara_150084()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			
			_viewname = "v_MessChatPurview";
 


			#region 客户可编辑区域
            						
			_arraylist.Add("PurTempID");
			_column_list.Add("PurTempID", "权限模板ID");
			_list.Add("PurTempID", new CTableColumn("PurTempID", "", "Int", 2));
						
			_arraylist.Add("ChatOpList");
			_column_list.Add("ChatOpList", "聊天对象列表");
			_list.Add("ChatOpList", new CTableColumn("ChatOpList", "", "VarChar", 3));
						
			_arraylist.Add("PurIsSet");
			_column_list.Add("PurIsSet", "权限是否设置过");
			_list.Add("PurIsSet", new CTableColumn("PurIsSet", "", "Char", 4));
						
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "用户");
			_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 4));
			#endregion
		}
		public static CQueryPara_150084 Instance()
		{ 
			return new CQueryPara_150084(); 
		}
 

		public override void  Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// The integer is cast to OperationMark with no range check, so it must equal the number
		/// behind the intended operator.
		/// </summary>
		public  override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{    
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{    
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}



	   /// <summary>
	   /// The connection exists only for this call, and the using block disposes it once Query
	   /// returns.
	   /// </summary>
	   public override DataTable Query(string v_sort)
		{
			using (SqlConnection v_sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, v_sqlconnection);
			}
		}


		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder v_colstr = new StringBuilder();
			StringBuilder v_wherestr = new StringBuilder();
			string[] v_showkeylist = ParaDescription.ShowKeys;
			string[] v_wherekeylist = ParaDescription.WhereKeys;
 
			// Each show column becomes "Name as Alias," and the last comma is then cut. For
			// example, PurTempID aliased as T gives "select PurTempID as T from v_MessChatPurview
			// with (nolock) ".
			if(v_showkeylist.Length > 0)
			{
				CQueryShowPara v_property;				    
				v_colstr.Append("select ");

				for(int i=0; i< v_showkeylist.Length; i++)
				{
					v_property = ParaDescription.GetShowPara(v_showkeylist[i]);                                 
					v_colstr.Append(v_property.ColumName.Name + " as " + v_property.ShowColumName + ",");
				}

				v_colstr.Remove(v_colstr.Length - 1, 1);
				v_colstr.Append(" from v_MessChatPurview with (nolock) ");                
			}
			else
			{
				v_colstr.Append("select * from v_MessChatPurview with (nolock) ");
			}

            if(v_wherekeylist.Length > 0)
            {
            	CQueryWherePara v_property;
            	v_wherestr.Append(" where ");
            	for(int i = 0; i < v_wherekeylist.Length; i++)
            	{
					v_property = ParaDescription.GetWherePara(v_wherekeylist[i]);  
					// ColumValue is appended as stored, with no quoting added here, so text values
					// must already carry their quotes.
					v_wherestr.Append(v_property.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_property.Operation) + " " + v_property.ColumValue + " and ");
            	}
            	// Cuts the final "and " but keeps a trailing space: one condition PurTempID = 5
            	// yields " where PurTempID = 5 ".
            	v_wherestr.Remove(v_wherestr.Length - 4, 4);
            }
			
			// OtherWhere is raw SQL. It is joined to the built conditions with AND, or it gets its
			// own where keyword when no conditions were added.
			if (OtherWhere.Trim() != "")
			{
				if (v_wherestr.Length > 0)
				{
            		v_wherestr.Append(" and " + OtherWhere);
				}
				else
				{
					v_wherestr.Append(" where " + OtherWhere);
				}
			}

			// v_sort follows the filter directly, so it must be empty or hold a complete order by
			// clause.
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(v_colstr.ToString() + v_wherestr.ToString()+ " " + v_sort, v_connection);
			return v_table;
		}
 


		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;

			using (SqlConnection v_sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_sqlconnection);
			}
		}

        /// <summary>
        /// This overload builds only a bare column list and bare condition text, without select,
        /// from or where. Run receives the view name, sort, page size and page index, and fills
        /// o_allrecord_cnt through ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // An out parameter must be assigned before it can be passed by ref to Run.
            o_allrecord_cnt = 0;

		    // none leaves v_sort unchanged. desc appends " desc" and any other value appends "
		    // asc", so PurTempID with desc becomes "PurTempID desc".
		    if (v_orderdirection != OrderDirection.none)
		    {
		        if (v_orderdirection == OrderDirection.desc)
                { 
                    v_sort = v_sort + " desc"; 
                }
                else 
                { 
                    v_sort = v_sort + " asc"; 
                }
		    }

			StringBuilder v_colstr = new StringBuilder();
			StringBuilder v_wherestr = new StringBuilder();
			string[] v_showkeylist = ParaDescription.ShowKeys;
			string[] v_wherekeylist = ParaDescription.WhereKeys;
 
			if(v_showkeylist.Length > 0)
			{
				CQueryShowPara v_property;				    

				for(int i=0; i< v_showkeylist.Length; i++)
				{
					v_property = ParaDescription.GetShowPara(v_showkeylist[i]);                                 
					v_colstr.Append(v_property.ColumName.Name + " as " + v_property.ShowColumName + ",");
				}

				v_colstr.Remove(v_colstr.Length - 1, 1);
			}
            else
            {
    			v_colstr.Append("*");
            }

            if(v_wherekeylist.Length > 0)
            {
            	CQueryWherePara v_property;
            	for(int i = 0; i < v_wherekeylist.Length; i++)
            	{
					v_property = ParaDescription.GetWherePara(v_wherekeylist[i]);  
					v_wherestr.Append(v_property.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_property.Operation) + " " + v_property.ColumValue + " and ");
            	}
            	v_wherestr.Remove(v_wherestr.Length - 4, 4);
            }
			
			if (OtherWhere.Trim() != "")
			{
				if (v_wherestr.Length > 0)
				{
            		v_wherestr.Append(" and " + OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere is passed bare, because this form of
					// the condition text never includes the where keyword.
					v_wherestr.Append(OtherWhere);
				}
			}

            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("v_MessChatPurview", v_wherestr.ToString(), v_colstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_table;
        }
 
	}
}

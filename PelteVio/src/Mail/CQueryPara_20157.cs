/*
 * Describes the columns of the Term_Info table and builds queries on it from conditions and shown
 * columns added by a caller. After Instance, the Add overloads record entries, and the Query
 * overloads read them back through ParaDescription as show keys and where keys. The unpaged Query
 * writes a complete statement, with "from Term_Info" and "where", and runs it with v_sort
 * appended. The paged Query passes the table name, bare column list, bare conditions, sort and
 * paging values to Run, which reports the record count through a ref argument.
 */
namespace PelteVio.Mail
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Text;
	using PelteVio.Mail;
	using EvlaRa.DataLib;

	//************ CQueryPara_20157 Description *************
	// Description: 群组信息 
	//**************************************************
	

	/// <summary>
	/// Based Class: CQueryPara_20157
	/// </summary>
	public class CQueryPara_20157 : EvlaRa.DataLib.CQueryParaBase
	{
        #region public CTableColumn Property

        /// <summary>
        /// 唯一编号
        /// </summary>
        static public CTableColumn TermID
        {
            // A new CTableColumn is created per read. The numbers run from 1 for TermID to 7 for
            // Status, matching the constructor's order.
            get{ return new CTableColumn("TermID", "", "Int", 1);}
        }
        /// <summary>
        /// 组名
        /// </summary>
        static public CTableColumn TermName
        {
            get{ return new CTableColumn("TermName", "", "VarChar", 2);}
        }
        /// <summary>
        /// 备注
        /// </summary>
        static public CTableColumn Summary
        {
            get{ return new CTableColumn("Summary", "", "VarChar", 3);}
        }
        /// <summary>
        /// 创建人
        /// </summary>
        static public CTableColumn OpCode
        {
            get{ return new CTableColumn("OpCode", "", "VarChar", 4);}
        }
        /// <summary>
        /// 公司群组
        /// </summary>
        static public CTableColumn IsPublic
        {
            get{ return new CTableColumn("IsPublic", "", "Char", 5);}
        }
        static public CTableColumn SortID
        {
            get{ return new CTableColumn("SortID", "", "Int", 6);}
        }
        static public CTableColumn Status
        {
            get{ return new CTableColumn("Status", "", "Char", 7);}
        }
        #endregion
		
		/// <summary>
        /// constructor of CQueryPara_20157
		/// </summary>
		private CQueryPara_20157()
		{
			// The constructor is private, so callers use Instance. All four Add overloads append
			// to this collection.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			
			// The collections are filled together by column name: _arraylist for order,
			// _column_list for the label and _list for the descriptor. Hashtable.Add throws on a
			// repeated name.
			_arraylist = new ArrayList();
			// The Query overloads spell the table name out themselves rather than reading
			// _viewname, so the two must be kept equal by hand.
			_viewname = "Term_Info";
			_arraylist.Add("TermID");
			_column_list.Add("TermID", "唯一编号");
			_list.Add("TermID",new CTableColumn("TermID", "", "Int", 1));
			_arraylist.Add("TermName");
			_column_list.Add("TermName", "组名");
			_list.Add("TermName",new CTableColumn("TermName", "", "VarChar", 2));
			_arraylist.Add("Summary");
			_column_list.Add("Summary", "备注");
			_list.Add("Summary",new CTableColumn("Summary", "", "VarChar", 3));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "创建人");
			_list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar", 4));
			_arraylist.Add("IsPublic");
			_column_list.Add("IsPublic", "公司群组");
			_list.Add("IsPublic",new CTableColumn("IsPublic", "", "Char", 5));
			_arraylist.Add("SortID");
			_column_list.Add("SortID", "排序");
			_list.Add("SortID",new CTableColumn("SortID", "", "Int", 6));
			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status",new CTableColumn("Status", "", "Char", 7));
			
		}

        /// <summary>
        /// static instance creat function of CQueryPara_20157
        /// </summary>
        static public CQueryPara_20157 Instance()
        {
            // Every call yields a separate object.
            return new CQueryPara_20157();
        }
		
		/// <summary>
		/// Stores a where-condition. Query inserts ColumValue into the SQL as it stands, so text
		/// values need their quotes already in place.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation){
	        _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
		
		/// <summary>
		/// The int is cast to OperationMark without checking that it names a defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation){
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
        /// <summary>
        /// Stores a column to show and the alias that follows "as" in the select list.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Stores a column to show, leaving the alias to CQueryShowPara's ShowColumName.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
		
		public override DataTable Query(string v_sort)
		{
            // The connection is disposed when the using block ends, whether the inner Query
            // succeeds or throws.
            using (System.Data.SqlClient.SqlConnection v_sqlconnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,v_sqlconnection);
            }
		}
        
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sb_showcolumes = new StringBuilder();
            StringBuilder sb_wherecolumes = new StringBuilder();
            // No show keys means "select *"; no where keys means no where clause unless OtherWhere
            // adds one.
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;

            if(v_showkeys.Length > 0)
            {
                sb_showcolumes.Append("select ");
                
                    for(int i = 0;i<v_showkeys.Length;i++){
                        CQueryShowPara v_para = ParaDescription.GetShowPara(v_showkeys[i]);
                        // Appends "name as alias," per column, for example "TermName as 组名,".
                        sb_showcolumes.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
                    }
                    
                    // Strips the last comma. The guard above keeps this from running on an empty
                    // builder.
                    sb_showcolumes.Remove(sb_showcolumes.Length -1,1);
                    
                    // The from clause is added after the comma is removed, so it is not cut by the
                    // Remove.
                    sb_showcolumes.Append(" from Term_Info with (nolock) ");
                    
                
            }
            else{
                sb_showcolumes.Append("select * from Term_Info with (nolock) ");
            }

            if(v_wherekeys.Length > 0)
            {
                sb_wherecolumes.Append(" where ");
                
                    for(int i=0;i<v_wherekeys.Length;i++)
                    {
                        CQueryWherePara v_para = ParaDescription.GetWherePara(v_wherekeys[i]);
                        // Each condition is written as "column op value and ", with the operator
                        // text from ConvertOperationMark.
                        sb_wherecolumes.Append(v_para.ColumName.Name +" " + ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and ");
                    }
                    
                    // Drops "and " from the final " and ". With "=", " where TermID = 2 and "
                    // becomes " where TermID = 2 ".
                    sb_wherecolumes.Remove(sb_wherecolumes.Length - 4,4);
                    
                
            }
            // OtherWhere is joined with " and " after built conditions, or prefixed with " where "
            // when there are none, so it should hold only the condition text.
            if (OtherWhere.Trim() != "")
            {
                if (sb_wherecolumes.Length > 0)
                {
                    sb_wherecolumes.Append(" and " + OtherWhere);
                }
                else
                {
                    sb_wherecolumes.Append(" where " + OtherWhere);
                }
            }
            
            // The statement ends with a space and v_sort, so v_sort has to include "order by"
            // itself, for example "order by SortID desc".
            DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sb_showcolumes.ToString() + sb_wherecolumes.ToString() + " " + v_sort, v_connection);

            return v_dt;
        }
		
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt){
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection v_sqlconnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_sqlconnection);
            }
		}
		
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection){
			// Has to be assigned before the ref argument to Run below, which sets the count the
			// caller receives.
			o_allrecord_cnt = 0;

			// Adds the direction word to the sort text: "SortID" with desc becomes "SortID desc".
			// Direction none leaves it unchanged.
			if(v_orderdirection!=OrderDirection.none)//需要排序
			{
				if(v_orderdirection == OrderDirection.desc)
					v_sort +=" desc";
				else
				    v_sort +=" asc";
			}

			StringBuilder sb_showcolumes	= new StringBuilder();
            StringBuilder sb_wherecolumes	= new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			// Builds only the column list, because Run takes the table name separately.
			if(v_showkeys.Length > 0)
			{
				for(int i = 0;i<v_showkeys.Length;i++)
                 {
						CQueryShowPara v_para = ParaDescription.GetShowPara(v_showkeys[i]);
						sb_showcolumes.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
				 }
				sb_showcolumes.Remove(sb_showcolumes.Length -1,1);
			}
			else{
				// When no column was added, "*" is passed as the column list.
				sb_showcolumes.Append("*");
			}
			
			if(v_wherekeys.Length > 0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				    {
						CQueryWherePara v_para = ParaDescription.GetWherePara(v_wherekeys[i]);
						sb_wherecolumes.Append(v_para.ColumName.Name +" " + ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and ");
					}
					// With no "where" prefix, trimming four characters leaves text such as "TermID
					// = 2 ".
					sb_wherecolumes.Remove(sb_wherecolumes.Length - 4,4);
			}
            if (OtherWhere.Trim() != "")
            {
                if (sb_wherecolumes.Length > 0)
                {
                    sb_wherecolumes.Append(" and " + OtherWhere);
                }
                else
                {
                    // Without built conditions, OtherWhere on its own becomes the where text, with
                    // no "where" keyword.
                    sb_wherecolumes.Append(OtherWhere);
                }
            }
			// Arguments go to Run in this order: table name, where text, column list, sort, page
			// size, page index, connection and the count by ref.
			DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("Term_Info",sb_wherecolumes.ToString(),sb_showcolumes.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			
            return v_dt;
            
		}

	}
}

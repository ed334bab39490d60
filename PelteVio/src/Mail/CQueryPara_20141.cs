/*
 * Describes the columns of the Email_Sample table and turns added conditions and shown columns
 * into SQL against it. A caller takes an object from Instance, adds entries with the Add
 * overloads, and runs one of the Query overloads. The unpaged Query writes a whole select
 * statement and runs it. The paged Query builds only the column list and conditions and passes
 * them to Run with the table name, page size and page index. The overloads without a connection
 * create one from the current environment's connection string and dispose of it once the delegated
 * call ends.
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

	//************ CQueryPara_20141 Description *************
	// Description: 常用短语表 
	//**************************************************
	

	/// <summary>
	/// Based Class: CQueryPara_20141
	/// </summary>
	public class CQueryPara_20141 : EvlaRa.DataLib.CQueryParaBase
	{
        #region public CTableColumn Property

        /// <summary>
        /// id
        /// </summary>
        static public CTableColumn ID
        {
            // Every read of these properties creates a new CTableColumn. The position argument
            // runs from 1 for ID to 6 for status, in the same order the constructor registers
            // them.
            get{ return new CTableColumn("ID", "", "Int", 1);}
        }
        /// <summary>
        /// 是否共享
        /// </summary>
        static public CTableColumn IsShare
        {
            get{ return new CTableColumn("IsShare", "", "Char", 2);}
        }
        /// <summary>
        /// 短语内容
        /// </summary>
        static public CTableColumn Sample
        {
            get{ return new CTableColumn("Sample", "", "VarChar", 3);}
        }
        /// <summary>
        /// 优先级
        /// </summary>
        static public CTableColumn Sortid
        {
            get{ return new CTableColumn("Sortid", "", "Int", 4);}
        }
        /// <summary>
        /// 操作员
        /// </summary>
        static public CTableColumn OpCode
        {
            get{ return new CTableColumn("OpCode", "", "VarChar", 5);}
        }
        /// <summary>
        /// 状态
        /// </summary>
        static public CTableColumn status
        {
            get{ return new CTableColumn("status", "", "Char", 6);}
        }
        #endregion

		/// <summary>
        /// constructor of CQueryPara_20141
		/// </summary>
		private CQueryPara_20141()
		{
			// The constructor is private, so new objects come only through Instance. The Add
			// overloads write into the collection assigned here.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			
			// Each column name is added to all three collections: order in _arraylist, label in
			// _column_list and descriptor in _list. A name added twice makes Hashtable.Add throw.
			_arraylist = new ArrayList();
			_viewname = "Email_Sample";
			_arraylist.Add("ID");
			_column_list.Add("ID", "id");
			_list.Add("ID",new CTableColumn("ID", "", "Int", 1));
			_arraylist.Add("IsShare");
			_column_list.Add("IsShare", "是否共享");
			_list.Add("IsShare",new CTableColumn("IsShare", "", "Char", 2));
			_arraylist.Add("Sample");
			_column_list.Add("Sample", "短语内容");
			_list.Add("Sample",new CTableColumn("Sample", "", "VarChar", 3));
			_arraylist.Add("Sortid");
			_column_list.Add("Sortid", "排序");
			_list.Add("Sortid",new CTableColumn("Sortid", "", "Int", 4));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "操作员");
			_list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar", 5));
			// The keys are "Sortid" and "status", spelled like the static properties. Hashtable
			// lookups are case-sensitive by default, so "SortID" or "Status" would not match them.
			_arraylist.Add("status");
			_column_list.Add("status", "状态");
			_list.Add("status",new CTableColumn("status", "", "Char", 6));
			
		}

        /// <summary>
        /// static instance creat function of CQueryPara_20141
        /// </summary>
        static public CQueryPara_20141 Instance()
        {
            // Gives a new object per call.
            return new CQueryPara_20141();
        }
		
		/// <summary>
		/// Adds a where-condition. Its ColumValue later lands in the SQL text exactly where the
		/// value goes, with no quoting added by Query.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation){
	        _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
		
		/// <summary>
		/// The int is cast straight to OperationMark, and C# does not reject numbers outside the
		/// enum's members.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation){
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
        /// <summary>
        /// Adds a shown column together with the alias Query places after "as".
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Adds a shown column without an alias argument. The alias written is CQueryShowPara's
        /// ShowColumName.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
		
		public override DataTable Query(string v_sort)
		{
            // The using block disposes of the connection after the inner Query returns or throws.
            using (System.Data.SqlClient.SqlConnection v_sqlconnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,v_sqlconnection);
            }
		}
        
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sb_showcolumes = new StringBuilder();
            StringBuilder sb_wherecolumes = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;

            if(v_showkeys.Length > 0)
            {
                sb_showcolumes.Append("select ");
                
                    for(int i = 0;i<v_showkeys.Length;i++){
                        CQueryShowPara v_para = ParaDescription.GetShowPara(v_showkeys[i]);
                        // For a shown column ID with alias 编号, this appends "ID as 编号,".
                        sb_showcolumes.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
                    }
                    
                    // Removes the final comma, so "select ID as 编号,Sample as 内容," ends as "select
                    // ID as 编号,Sample as 内容".
                    sb_showcolumes.Remove(sb_showcolumes.Length -1,1);
                    
                    sb_showcolumes.Append(" from Email_Sample with (nolock) ");
                    
                
            }
            else{
                sb_showcolumes.Append("select * from Email_Sample with (nolock) ");
            }

            if(v_wherekeys.Length > 0)
            {
                sb_wherecolumes.Append(" where ");
                
                    for(int i=0;i<v_wherekeys.Length;i++)
                    {
                        CQueryWherePara v_para = ParaDescription.GetWherePara(v_wherekeys[i]);
                        // Writes "column op value and " for each condition, taking the operator
                        // text from ConvertOperationMark.
                        sb_wherecolumes.Append(v_para.ColumName.Name +" " + ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and ");
                    }
                    
                    // Trims the last four characters, "and ". With "=" as the operator, " where ID
                    // = 3 and " becomes " where ID = 3 ".
                    sb_wherecolumes.Remove(sb_wherecolumes.Length - 4,4);
                    
                
            }
            // OtherWhere is added after the built conditions with " and ", or behind its own "
            // where " if there were none.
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
            
            // v_sort follows the where text after a single space, so a caller wanting ordering
            // passes a full clause such as "order by Sortid".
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
			// Needs a value here because it goes to Run by ref. The count Run stores reaches the
			// caller through the out parameter.
			o_allrecord_cnt = 0;

			// Only the direction word is appended: "Sortid" with asc becomes "Sortid asc".
			// Direction none leaves v_sort untouched.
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

			// Only the column list is built, without "select" or "from", because Run takes the
			// table name separately.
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
				// An empty show list becomes "*", meaning every column.
				sb_showcolumes.Append("*");
			}
			
			if(v_wherekeys.Length > 0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				    {
						CQueryWherePara v_para = ParaDescription.GetWherePara(v_wherekeys[i]);
						sb_wherecolumes.Append(v_para.ColumName.Name +" " + ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and ");
					}
					// These conditions have no "where" keyword, so trimming leaves a bare "ID = 3
					// ".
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
                    // When no condition was built, OtherWhere alone becomes the where text,
                    // without a "where" keyword.
                    sb_wherecolumes.Append(OtherWhere);
                }
            }
			// Run takes the table name, where text, column list, sort, page size, page index and
			// connection, and updates the count through ref.
			DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("Email_Sample",sb_wherecolumes.ToString(),sb_showcolumes.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			
            return v_dt;
            
		}

	}
}

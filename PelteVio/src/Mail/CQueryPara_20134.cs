/*
 * Describes the columns of the Email_PutRule table and builds SQL queries on it from the
 * conditions and columns a caller adds. Callers get an object from Instance, record
 * where-conditions or shown columns with the Add overloads, and then call a Query overload. Each
 * Query reads those entries back through ParaDescription and assembles the select list and where
 * clause as text. It adds OtherWhere and hands the text to CSqlServerDataQueryAcess. The overloads
 * without a connection create a SqlConnection from the current environment's connection string,
 * delegate to the overload that takes one, and dispose of it afterwards.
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

	//************ CQueryPara_20134 Description *************
	// Description: 自动匹配规则 
	//**************************************************
	

	/// <summary>
	/// Based Class: CQueryPara_20134
	/// </summary>
	public class CQueryPara_20134 : EvlaRa.DataLib.CQueryParaBase
	{
        #region public CTableColumn Property

        /// <summary>
        /// 规则编号
        /// </summary>
        static public CTableColumn RuleID
        {
            // Each static property builds a new CTableColumn on every read, with the column name,
            // an empty second argument, the SQL type name and a position. The position matches the
            // constructor's registration order, from RuleID at 1 to Status at 11.
            get{ return new CTableColumn("RuleID", "", "Int", 1);}
        }
        /// <summary>
        /// 规则名称
        /// </summary>
        static public CTableColumn RuleName
        {
            get{ return new CTableColumn("RuleName", "", "VarChar", 2);}
        }
        /// <summary>
        /// 条件
        /// </summary>
        static public CTableColumn RuleCondition
        {
            get{ return new CTableColumn("RuleCondition", "", "Int", 3);}
        }
        /// <summary>
        /// 操作符
        /// </summary>
        static public CTableColumn RuleOper
        {
            get{ return new CTableColumn("RuleOper", "", "Int", 4);}
        }
        /// <summary>
        /// 值
        /// </summary>
        static public CTableColumn RuleValue
        {
            get{ return new CTableColumn("RuleValue", "", "VarChar", 5);}
        }
        /// <summary>
        /// 目标类型
        /// </summary>
        static public CTableColumn DesType
        {
            get{ return new CTableColumn("DesType", "", "Char", 6);}
        }
        /// <summary>
        /// 职位ID
        /// </summary>
        static public CTableColumn DesPosition
        {
            get{ return new CTableColumn("DesPosition", "", "Int", 7);}
        }
        /// <summary>
        /// 目标
        /// </summary>
        static public CTableColumn DesOpCode
        {
            get{ return new CTableColumn("DesOpCode", "", "VarChar", 8);}
        }
        /// <summary>
        /// 操作员
        /// </summary>
        static public CTableColumn Opcode
        {
            get{ return new CTableColumn("Opcode", "", "VarChar", 9);}
        }
        static public CTableColumn SortID
        {
            get{ return new CTableColumn("SortID", "", "Int", 10);}
        }
        static public CTableColumn Status
        {
            get{ return new CTableColumn("Status", "", "Char", 11);}
        }
        #endregion
		
		/// <summary>
        /// constructor of CQueryPara_20134
		/// </summary>
		private CQueryPara_20134()
		{
			// The constructor is private, so objects come only from Instance. The collection set
			// here is where every Add overload pushes its entries.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			
			// The three collections are filled in step and keyed by column name: _arraylist keeps
			// the order, _column_list holds the display label and _list holds a CTableColumn equal
			// to the matching static property. Hashtable.Add throws ArgumentException on a
			// repeated key, so each name can be registered only once.
			_arraylist = new ArrayList();
			// The Query overloads below write the table name literally and do not read _viewname,
			// so renaming the table means changing both places.
			_viewname = "Email_PutRule";
			_arraylist.Add("RuleID");
			_column_list.Add("RuleID", "规则编号");
			_list.Add("RuleID",new CTableColumn("RuleID", "", "Int", 1));
			_arraylist.Add("RuleName");
			_column_list.Add("RuleName", "规则名称");
			_list.Add("RuleName",new CTableColumn("RuleName", "", "VarChar", 2));
			_arraylist.Add("RuleCondition");
			_column_list.Add("RuleCondition", "条件");
			_list.Add("RuleCondition",new CTableColumn("RuleCondition", "", "Int", 3));
			_arraylist.Add("RuleOper");
			_column_list.Add("RuleOper", "操作符");
			_list.Add("RuleOper",new CTableColumn("RuleOper", "", "Int", 4));
			_arraylist.Add("RuleValue");
			_column_list.Add("RuleValue", "值");
			_list.Add("RuleValue",new CTableColumn("RuleValue", "", "VarChar", 5));
			_arraylist.Add("DesType");
			_column_list.Add("DesType", "目标类型");
			_list.Add("DesType",new CTableColumn("DesType", "", "Char", 6));
			_arraylist.Add("DesPosition");
			_column_list.Add("DesPosition", "职位ID");
			_list.Add("DesPosition",new CTableColumn("DesPosition", "", "Int", 7));
			_arraylist.Add("DesOpCode");
			_column_list.Add("DesOpCode", "目标");
			_list.Add("DesOpCode",new CTableColumn("DesOpCode", "", "VarChar", 8));
			_arraylist.Add("Opcode");
			_column_list.Add("Opcode", "操作员");
			_list.Add("Opcode",new CTableColumn("Opcode", "", "VarChar", 9));
			_arraylist.Add("SortID");
			_column_list.Add("SortID", "排序");
			_list.Add("SortID",new CTableColumn("SortID", "", "Int", 10));
			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status",new CTableColumn("Status", "", "Char", 11));
			
		}

        /// <summary>
        /// static instance creat function of CQueryPara_20134
        /// </summary>
        static public CQueryPara_20134 Instance()
        {
            // Returns a new object on every call, not a shared one.
            return new CQueryPara_20134();
        }
		
		/// <summary>
		/// Records a where-condition. Query later writes ColumValue between the operator text and
		/// the next "and" without adding quotes, so a text value must carry its own quotes.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation){
	        _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
		
		/// <summary>
		/// Same as the overload above, but the comparison arrives as an int and is cast to
		/// OperationMark. The cast does not check that the number is a defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation){
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
        /// <summary>
        /// Records a column to show, with the alias that Query writes after "as".
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records a column to show with no explicit alias, so the text after "as" is whatever
        /// CQueryShowPara exposes as ShowColumName.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
		
		public override DataTable Query(string v_sort)
		{
            // The connection is disposed when the using block exits, whether the delegated query
            // returns or throws.
            using (System.Data.SqlClient.SqlConnection v_sqlconnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,v_sqlconnection);
            }
		}
        
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sb_showcolumes = new StringBuilder();
            StringBuilder sb_wherecolumes = new StringBuilder();
            // An empty show array gives "select *", and an empty where array gives no where clause
            // unless OtherWhere supplies one.
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;

            if(v_showkeys.Length > 0)
            {
                sb_showcolumes.Append("select ");
                
                    for(int i = 0;i<v_showkeys.Length;i++){
                        CQueryShowPara v_para = ParaDescription.GetShowPara(v_showkeys[i]);
                        // Each shown column becomes "name as alias,". For example, RuleID shown as
                        // 编号 and RuleName as 名称 give "select RuleID as 编号,RuleName as 名称,".
                        sb_showcolumes.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
                    }
                    
                    // Drops the comma left by the last iteration, which is why the loop must have
                    // run at least once; the guard above ensures it.
                    sb_showcolumes.Remove(sb_showcolumes.Length -1,1);
                    
                    sb_showcolumes.Append(" from Email_PutRule with (nolock) ");
                    
                
            }
            else{
                sb_showcolumes.Append("select * from Email_PutRule with (nolock) ");
            }

            if(v_wherekeys.Length > 0)
            {
                sb_wherecolumes.Append(" where ");
                
                    for(int i=0;i<v_wherekeys.Length;i++)
                    {
                        CQueryWherePara v_para = ParaDescription.GetWherePara(v_wherekeys[i]);
                        // Each condition becomes "column op value and ", with the operator text
                        // taken from ConvertClass.ConvertOperationMark.
                        sb_wherecolumes.Append(v_para.ColumName.Name +" " + ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and ");
                    }
                    
                    // Cuts the last four characters, "and ", of the final " and ". If the operator
                    // text is "=", " where RuleID = 5 and " becomes " where RuleID = 5 ", keeping
                    // a trailing space.
                    sb_wherecolumes.Remove(sb_wherecolumes.Length - 4,4);
                    
                
            }
            // OtherWhere is raw SQL. It is joined to the built conditions with " and ", or given
            // its own " where " when no condition was added, so it must not begin with "where"
            // itself.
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
            
            // The SQL is the select part, the where part, a space and v_sort, in that order.
            // v_sort must therefore hold the complete ordering clause, "order by" included, if
            // ordering is wanted.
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
			// The count must be assigned before it is passed by ref to Run. The value Run leaves
			// in it is what the caller receives.
			o_allrecord_cnt = 0;

			// Appends the direction to the sort text: "SortID" becomes "SortID desc" or "SortID
			// asc", and with none it stays as given. Here v_sort goes to Run as a separate
			// argument instead of being appended to SQL text.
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

			// Unlike the unpaged Query, this builds only the column list, without "select" or
			// "from". The table name and the where text go to Run separately.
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
				// "*" selects every column when no shown column was added.
				sb_showcolumes.Append("*");
			}
			
			if(v_wherekeys.Length > 0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				    {
						CQueryWherePara v_para = ParaDescription.GetWherePara(v_wherekeys[i]);
						sb_wherecolumes.Append(v_para.ColumName.Name +" " + ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and ");
					}
					// These conditions carry no " where " prefix, so trimming leaves text such as
					// "RuleID = 5 ".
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
                    // With no built conditions, OtherWhere is passed on alone, again without a
                    // "where" keyword, in the same form as the built conditions.
                    sb_wherecolumes.Append(OtherWhere);
                }
            }
			// Run receives the table name, where text, column list, sort, page size, page index
			// and connection in that order, and writes the record count back through the ref
			// argument.
			DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("Email_PutRule",sb_wherecolumes.ToString(),sb_showcolumes.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			
            return v_dt;
            
		}

	}
}

/*
 * Builds and runs read queries against Bill_ProfitItems, using the same pattern as the other query
 * classes in this namespace. A caller gets a new object from Instance, adds output columns and
 * filter conditions with the Add overloads and the static descriptors, and then calls Query.
 * Conditions and columns are kept in _propertycollection and read back through ParaDescription.
 * The non-paged Query writes one complete SELECT statement and runs it. The paged Query builds
 * separate column, condition and sort fragments and passes them with the table name to Run, which
 * returns one page and the total count.
 */
using System;
using System.Data;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using BranoMex.SDK;
using System.Data.SqlClient;
using System.Text;

namespace PelteVio.Common
{
    
    public class CQueryPara_270019:CQueryParaBase
    {
        #region 查询条件类属性

        /// <summary>
        /// 自动ID
        /// </summary>
        public static CTableColumn BillProfitItemID
        {
            // Every descriptor getter in this region returns a new CTableColumn per call; the
            // name, type and ordinal (1 to 17 in declaration order) match the entry the
            // constructor registers for that column.
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BillProfitItemID","","Int",1); 
            }
        }
        
        /// <summary>
        /// 测算类型
        /// </summary>
        public static CTableColumn ProfitKind
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProfitKind","","Int",2); 
            }
        }
        
        /// <summary>
        /// 单ID
        /// </summary>
        public static CTableColumn BillID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BillID","","Int",3); 
            }
        }
        
        /// <summary>
        /// 项目ID
        /// </summary>
        public static CTableColumn ProfitItemID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProfitItemID","","Int",4); 
            }
        }
        
        /// <summary>
        /// 录入值
        /// </summary>
        public static CTableColumn InputValue
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("InputValue","","VarChar",5); 
            }
        }
        
        /// <summary>
        /// 计算值
        /// </summary>
        public static CTableColumn Value
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Value","","VarChar",6); 
            }
        }
        
        /// <summary>
        /// 状态
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Status","","Char",7); 
            }
        }
        
        /// <summary>
        /// 排序ID
        /// </summary>
        public static CTableColumn SortID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SortID","","Int",8); 
            }
        }
        
        /// <summary>
        /// 上级ID
        /// </summary>
        public static CTableColumn ParentID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ParentID","","Int",9); 
            }
        }
        
        /// <summary>
        /// 项目编号
        /// </summary>
        public static CTableColumn ItemNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ItemNo","","VarChar",10); 
            }
        }
        
        /// <summary>
        /// 项目名称
        /// </summary>
        public static CTableColumn ItemName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ItemName","","VarChar",11); 
            }
        }
        
        /// <summary>
        /// 项目分类
        /// </summary>
        public static CTableColumn ItemClass
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ItemClass","","Int",12); 
            }
        }
        
        /// <summary>
        /// 录入类型
        /// </summary>
        public static CTableColumn InputType
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("InputType","","Int",13); 
            }
        }
        
        /// <summary>
        /// 录入模式
        /// </summary>
        public static CTableColumn InputMode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("InputMode","","Int",14); 
            }
        }
        
        /// <summary>
        /// 数据类型
        /// </summary>
        public static CTableColumn DataType
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("DataType","","Int",15); 
            }
        }
        
        /// <summary>
        /// 字典名称
        /// </summary>
        public static CTableColumn DictName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("DictName","","VarChar",16); 
            }
        }
        
        /// <summary>
        /// 计算公式
        /// </summary>
        public static CTableColumn FormulaText
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("FormulaText","","VarChar",17); 
            }
        }
        

        #endregion

        /// <summary>
        /// Private, so instances come only from Instance. Each column is recorded under its name in
        /// three places: _arraylist for order, _column_list for the display caption, _list for the
        /// descriptor. The entries must stay in step with the static getters above; a repeated name
        /// would make Hashtable.Add throw.
        /// </summary>
        private CQueryPara_270019()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
            // _viewname holds the same name that the Query methods write out as literals, so a
            // rename has to change all of them together.
            _viewname = "Bill_ProfitItems"; 

            _arraylist.Add("BillProfitItemID");
            _column_list.Add("BillProfitItemID","ID");
            _list.Add("BillProfitItemID",new CTableColumn("BillProfitItemID","","Int",1));

            _arraylist.Add("ProfitKind");
            _column_list.Add("ProfitKind","测算类型");
            _list.Add("ProfitKind",new CTableColumn("ProfitKind","","Int",2));

            _arraylist.Add("BillID");
            _column_list.Add("BillID","单据ID");
            _list.Add("BillID",new CTableColumn("BillID","","Int",3));

            _arraylist.Add("ProfitItemID");
            _column_list.Add("ProfitItemID","项目ID");
            _list.Add("ProfitItemID",new CTableColumn("ProfitItemID","","Int",4));

            _arraylist.Add("InputValue");
            _column_list.Add("InputValue","录入值");
            _list.Add("InputValue",new CTableColumn("InputValue","","VarChar",5));

            _arraylist.Add("Value");
            _column_list.Add("Value","计算值");
            _list.Add("Value",new CTableColumn("Value","","VarChar",6));

            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",7));

            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序ID");
            _list.Add("SortID",new CTableColumn("SortID","","Int",8));

            _arraylist.Add("ParentID");
            _column_list.Add("ParentID","上级ID");
            _list.Add("ParentID",new CTableColumn("ParentID","","Int",9));

            _arraylist.Add("ItemNo");
            _column_list.Add("ItemNo","项目编号");
            _list.Add("ItemNo",new CTableColumn("ItemNo","","VarChar",10));

            _arraylist.Add("ItemName");
            _column_list.Add("ItemName","项目名称");
            _list.Add("ItemName",new CTableColumn("ItemName","","VarChar",11));

            _arraylist.Add("ItemClass");
            _column_list.Add("ItemClass","项目分类");
            _list.Add("ItemClass",new CTableColumn("ItemClass","","Int",12));

            _arraylist.Add("InputType");
            _column_list.Add("InputType","录入类型");
            _list.Add("InputType",new CTableColumn("InputType","","Int",13));

            _arraylist.Add("InputMode");
            _column_list.Add("InputMode","录入模式");
            _list.Add("InputMode",new CTableColumn("InputMode","","Int",14));

            _arraylist.Add("DataType");
            _column_list.Add("DataType","数据类型");
            _list.Add("DataType",new CTableColumn("DataType","","Int",15));

            _arraylist.Add("DictName");
            _column_list.Add("DictName","字典名称");
            _list.Add("DictName",new CTableColumn("DictName","","VarChar",16));

            _arraylist.Add("FormulaText");
            _column_list.Add("FormulaText","计算公式");
            _list.Add("FormulaText",new CTableColumn("FormulaText","","VarChar",17));

		}

		/// <summary>
		/// A new object with fresh hashtables is built on every call, so one caller's columns and
		/// conditions never reach another's query.
		/// </summary>
		public static CQueryPara_270019 Instance()
		{return new CQueryPara_270019();}

		/// <summary>
		/// Records a filter condition; the value string is later pasted into the condition text
		/// exactly as given, so text values must carry their own quotes.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue, OperationMark v_operation)
		{ this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));}

        /// <summary>
        /// Casts the integer directly to OperationMark; an undefined number is not rejected by the
        /// cast and is passed on to ConvertOperationMark unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{ this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));}

		/// <summary>
		/// Records an output column with the alias that follows "as" in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{ this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));}

		/// <summary>
		/// Records an output column without an explicit alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{ this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));}

		public override DataTable Query(string v_sort)
		{
			// The connection is created from CEnvironment's current connection string and disposed
			// by the using block once the inner Query finishes, whether it returns or throws.
			SqlConnection l_Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			using(l_Connection)
			{return Query(v_sort,l_Connection);}
		}

		/// <summary>
		/// Example: columns ItemNo (alias No) and ItemName (alias Name) with conditions on BillID
		/// and Status produce "select ItemNo as No,ItemName as Name from Bill_ProfitItems with
		/// (nolock)  where BillID &lt;op&gt; &lt;v&gt; and Status &lt;op&gt; &lt;v&gt; " followed
		/// by a space and v_sort. v_sort is appended verbatim, so it has to be a complete clause or
		/// an empty string.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_showset = new StringBuilder();
			StringBuilder v_whereset = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;		
			if(v_showkeys.Length>0)
			{
                v_showset.Append("select ");
                for (int i_count=0;i_count<v_showkeys.Length;i_count++)
                {
                    CQueryShowPara l_showpara = ParaDescription.GetShowPara(v_showkeys[i_count]);
                    v_showset.Append(l_showpara.ColumName.Name+" as "+l_showpara.ShowColumName+",");
                }
                // Removes the comma after the last column.
                v_showset.Remove(v_showset.Length-1,1);
                v_showset.Append(" from Bill_ProfitItems with (nolock) ");
            }
            else
            {
                // With no output columns chosen, every column is returned.
                v_showset.Append("select * from Bill_ProfitItems with (nolock) ");
            }
            if(v_wherekeys.Length>0)
			{
                v_whereset.Append(" where ");
                for (int i_count=0;i_count<v_wherekeys.Length;i_count++)
				{
					CQueryWherePara l_wherepara = ParaDescription.GetWherePara(v_wherekeys[i_count]);
					v_whereset.Append(l_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(l_wherepara.Operation)+" "+l_wherepara.ColumValue+" and ");
				}
                // Removing four characters drops the last "and " and keeps the space before it, so
                // with two conditions the text ends "<v> " and not "<v> and ".
                v_whereset.Remove(v_whereset.Length - 4, 4);
			}
            // OtherWhere is joined with " and " when conditions were built, otherwise it starts
            // the clause with " where ".
            if (OtherWhere.Trim() != "")
            {
                if (v_whereset.Length > 0)
                {
                    v_whereset.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_whereset.Append(" where " + this.OtherWhere);
                }
            }
            // Column list, conditions and sort are concatenated into one string and run on the
            // given connection.
            DataTable l_ret =  CSqlServerDataQueryAcess.Instance().Run(v_showset.ToString()+v_whereset.ToString()+" "+v_sort,v_connection);
			return l_ret;
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The inner paged Query reports the total row count through the same out variable.
			o_allrecord_cnt = 0;
			SqlConnection l_Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			using(l_Connection)
			{return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt ,l_Connection);}
		}

		/// <summary>
		/// Builds fragments, not a statement. Example: v_sort "SortID" with OrderDirection.asc
		/// becomes "SortID asc"; with OrderDirection.none it is passed as given. Columns go without
		/// "select", conditions without "where".
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
					v_sort += " desc";
				else
					v_sort += " asc";
			}
			StringBuilder v_showset = new StringBuilder();
			StringBuilder v_whereset = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
			if(v_showkeys.Length>0)
			{
                for (int i_count=0;i_count<v_showkeys.Length;i_count++)
                {
                    CQueryShowPara l_showpara = ParaDescription.GetShowPara(v_showkeys[i_count]);
                    v_showset.Append(l_showpara.ColumName.Name+" as "+l_showpara.ShowColumName+",");
                }
                v_showset.Remove(v_showset.Length-1,1);
            }
            else
            {
                // An empty column choice is sent as "*", so the column fragment is never blank.
                v_showset.Append("*");
            }
            if(v_wherekeys.Length>0)
			{
                for (int i_count=0;i_count<v_wherekeys.Length;i_count++)
				{
					CQueryWherePara l_wherepara = ParaDescription.GetWherePara(v_wherekeys[i_count]);
					v_whereset.Append(l_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(l_wherepara.Operation)+" "+l_wherepara.ColumValue+" and ");
				}
                // As in the non-paged form, this strips the final "and " so the conditions are
                // joined only by AND.
                v_whereset.Remove(v_whereset.Length - 4, 4);
			}
            if (OtherWhere.Trim() != "")
            {
                if (v_whereset.Length > 0)
                {
                    v_whereset.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // OtherWhere is added without " where " because Run receives the condition
                    // fragment on its own.
                    v_whereset.Append(this.OtherWhere);
                }
            }
						
            // Run gets the table name, conditions, columns, sort, page size and page index, and
            // sets o_allrecord_cnt by reference.
            DataTable l_ret = CSqlServerDataQueryAcess.Instance().Run("Bill_ProfitItems",v_whereset.ToString(),v_showset.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref  o_allrecord_cnt);
            return l_ret;	
		}
	}

}

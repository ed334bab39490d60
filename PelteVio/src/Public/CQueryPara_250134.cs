/*
 * Builds and runs read-only queries against the v_Property_Manage view. The private constructor
 * registers the view's columns in three parallel collections. The static properties hand out
 * matching column descriptors, which callers pass to the Add overloads to record select columns
 * and where conditions. Each Query overload turns what ParaDescription reports, plus OtherWhere,
 * into SQL text: the unpaged pair assembles and runs one complete select statement, while the
 * paged pair builds only a column list and a condition fragment and hands them, with the view name
 * and page settings, to the data access layer.
 */
namespace PelteVio.Public
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using System.Collections;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;

    public class CQueryPara_250134 : CQueryParaBase
    {
        /// <summary>
        /// Private, so instances come only from Instance(). Each column is entered under the same
        /// key in _arraylist (registration order), _column_list (caption text) and _list
        /// (descriptor). Hashtable.Add throws ArgumentException on a repeated key, so every column
        /// name registered here must be unique.
        /// </summary>
        private CQueryPara_250134() : base()
		{
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			// _viewname holds the view name, but both Query builders below also write
			// v_Property_Manage literally into their SQL, so renaming the view means changing all
			// three places.
			_viewname = "v_Property_Manage";
			
			_arraylist.Add("ManageID");
			_column_list.Add("ManageID","管理类别ID");
			// The last argument is the column ordinal, running 1 for ManageID up to 25 for
			// ImportCatalogID in registration order; the static property of the same name must use
			// the same name, type text and ordinal.
			_list.Add("ManageID",new CTableColumn("ManageID","","Int",1));
			
			_arraylist.Add("PropertyTable");
			_column_list.Add("PropertyTable","自定义表名称");
			_list.Add("PropertyTable",new CTableColumn("PropertyTable","","VarChar",2));
			
			_arraylist.Add("ShowMode");
			_column_list.Add("ShowMode","显示模式");
			_list.Add("ShowMode",new CTableColumn("ShowMode","","Int",3));
			
			_arraylist.Add("TableDesc");
			_column_list.Add("TableDesc","中文名称");
			_list.Add("TableDesc",new CTableColumn("TableDesc","","VarChar",4));
			
			_arraylist.Add("ForceLoadData");
			_column_list.Add("ForceLoadData","是否强制加载数据");
			_list.Add("ForceLoadData",new CTableColumn("ForceLoadData","","Char",5));
			
			_arraylist.Add("IsReadOnly");
			_column_list.Add("IsReadOnly","是否只读");
			_list.Add("IsReadOnly",new CTableColumn("IsReadOnly","","Char",6));
			
			_arraylist.Add("Buttons");
			_column_list.Add("Buttons","按钮显示");
			_list.Add("Buttons",new CTableColumn("Buttons","","VarChar",7));
			
			_arraylist.Add("UseTemplate");
			_column_list.Add("UseTemplate","是否使用模板");
			_list.Add("UseTemplate",new CTableColumn("UseTemplate","","Char",8));
			
			_arraylist.Add("SortEnable");
			_column_list.Add("SortEnable","是否允许排序");
			_list.Add("SortEnable",new CTableColumn("SortEnable","","Char",9));
			
			_arraylist.Add("TableID");
			_column_list.Add("TableID","表编号");
			_list.Add("TableID",new CTableColumn("TableID","","Int",10));
			
			_arraylist.Add("IsDocument");
			_column_list.Add("IsDocument","是否跟单表");
			_list.Add("IsDocument",new CTableColumn("IsDocument","","Char",11));
			
			_arraylist.Add("IsDetail");
			_column_list.Add("IsDetail","是否跟子表");
			_list.Add("IsDetail",new CTableColumn("IsDetail","","Char",12));
			
			_arraylist.Add("DocItemFieldDesc");
			_column_list.Add("DocItemFieldDesc","跟单项目字段名称");
			_list.Add("DocItemFieldDesc",new CTableColumn("DocItemFieldDesc","","VarChar",13));
			
			_arraylist.Add("DocMainTable");
			_column_list.Add("DocMainTable","跟单主表");
			_list.Add("DocMainTable",new CTableColumn("DocMainTable","","VarChar",14));
			
			_arraylist.Add("DocTemplateField");
			_column_list.Add("DocTemplateField","跟单主表跟单模板字段名称");
			_list.Add("DocTemplateField",new CTableColumn("DocTemplateField","","VarChar",15));
			
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",16));
			
			_arraylist.Add("DocMainQueryFunc");
			_column_list.Add("DocMainQueryFunc","跟单主表查询接口");
			_list.Add("DocMainQueryFunc",new CTableColumn("DocMainQueryFunc","","Int",17));
			
			_arraylist.Add("DocItemDict");
			_column_list.Add("DocItemDict","跟单项目字典");
			_list.Add("DocItemDict",new CTableColumn("DocItemDict","","VarChar",18));
			
			_arraylist.Add("DocButtonCaption");
			_column_list.Add("DocButtonCaption","跟单按钮标题");
			_list.Add("DocButtonCaption",new CTableColumn("DocButtonCaption","","VarChar",19));
			
			_arraylist.Add("GroupNo");
			_column_list.Add("GroupNo","分组号");
			_list.Add("GroupNo",new CTableColumn("GroupNo","","Int",20));
			
			_arraylist.Add("ShowAlign");
			_column_list.Add("ShowAlign","显示对齐方式");
			_list.Add("ShowAlign",new CTableColumn("ShowAlign","","Int",21));
			
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","方案ID");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",22));
			
			_arraylist.Add("NotModalShow");
			_column_list.Add("NotModalShow","是否不弹出显示");
			_list.Add("NotModalShow",new CTableColumn("NotModalShow","","Char",23));
			
			_arraylist.Add("PostionType");
			_column_list.Add("PostionType","位置类型");
			_list.Add("PostionType",new CTableColumn("PostionType","","Int",24));
			
			_arraylist.Add("ImportCatalogID");
			_column_list.Add("ImportCatalogID","导入目录号");
			_list.Add("ImportCatalogID",new CTableColumn("ImportCatalogID","","Int",25));
			
		}
		
		/// <summary>
		/// Each static property builds a fresh CTableColumn on every call, with the same arguments
		/// as the entry stored in _list under that key, so callers get a descriptor to pass to Add
		/// without reaching into the instance.
		/// </summary>
		public static CTableColumn ManageID
        {
            get
            {
                return new CTableColumn("ManageID","","Int",1);
            }
        }

		public static CTableColumn PropertyTable
        {
            get
            {
                return new CTableColumn("PropertyTable","","VarChar",2);
            }
        }

		public static CTableColumn ShowMode
        {
            get
            {
                return new CTableColumn("ShowMode","","Int",3);
            }
        }

		public static CTableColumn TableDesc
        {
            get
            {
                return new CTableColumn("TableDesc","","VarChar",4);
            }
        }

		public static CTableColumn ForceLoadData
        {
            get
            {
                return new CTableColumn("ForceLoadData","","Char",5);
            }
        }

		public static CTableColumn IsReadOnly
        {
            get
            {
                return new CTableColumn("IsReadOnly","","Char",6);
            }
        }

		public static CTableColumn Buttons
        {
            get
            {
                return new CTableColumn("Buttons","","VarChar",7);
            }
        }

		public static CTableColumn UseTemplate
        {
            get
            {
                return new CTableColumn("UseTemplate","","Char",8);
            }
        }

		public static CTableColumn SortEnable
        {
            get
            {
                return new CTableColumn("SortEnable","","Char",9);
            }
        }

		public static CTableColumn TableID
        {
            get
            {
                return new CTableColumn("TableID","","Int",10);
            }
        }

		public static CTableColumn IsDocument
        {
            get
            {
                return new CTableColumn("IsDocument","","Char",11);
            }
        }

		public static CTableColumn IsDetail
        {
            get
            {
                return new CTableColumn("IsDetail","","Char",12);
            }
        }

		public static CTableColumn DocItemFieldDesc
        {
            get
            {
                return new CTableColumn("DocItemFieldDesc","","VarChar",13);
            }
        }

		public static CTableColumn DocMainTable
        {
            get
            {
                return new CTableColumn("DocMainTable","","VarChar",14);
            }
        }

		public static CTableColumn DocTemplateField
        {
            get
            {
                return new CTableColumn("DocTemplateField","","VarChar",15);
            }
        }

		public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID","","Int",16);
            }
        }

		public static CTableColumn DocMainQueryFunc
        {
            get
            {
                return new CTableColumn("DocMainQueryFunc","","Int",17);
            }
        }

		public static CTableColumn DocItemDict
        {
            get
            {
                return new CTableColumn("DocItemDict","","VarChar",18);
            }
        }

		public static CTableColumn DocButtonCaption
        {
            get
            {
                return new CTableColumn("DocButtonCaption","","VarChar",19);
            }
        }

		public static CTableColumn GroupNo
        {
            get
            {
                return new CTableColumn("GroupNo","","Int",20);
            }
        }

		public static CTableColumn ShowAlign
        {
            get
            {
                return new CTableColumn("ShowAlign","","Int",21);
            }
        }

		public static CTableColumn SchemeID
        {
            get
            {
                return new CTableColumn("SchemeID","","Int",22);
            }
        }

		public static CTableColumn NotModalShow
        {
            get
            {
                return new CTableColumn("NotModalShow","","Char",23);
            }
        }

		public static CTableColumn PostionType
        {
            get
            {
                return new CTableColumn("PostionType","","Int",24);
            }
        }

		public static CTableColumn ImportCatalogID
        {
            get
            {
                return new CTableColumn("ImportCatalogID","","Int",25);
            }
        }

        /// <summary>
        /// The only way to obtain a builder, since the constructor is private; every call
        /// constructs a new instance.
        /// </summary>
        public static CQueryPara_250134 Instance()
        {
            return new CQueryPara_250134();
        }
		
        /// <summary>
        /// Records a where condition. The value string is later placed into the SQL exactly as
        /// given, so callers must pass it already written as a SQL literal, for example quoted for
        /// a VarChar column.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
		
        /// <summary>
        /// Same as the OperationMark overload, but the operator arrives as an int and is cast to
        /// OperationMark without checking that it names a defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }

        /// <summary>
        /// Records a column to select, emitted later as "Name as alias" using the given alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        /// <summary>
        /// Records a column to select; the alias written after "as" comes from the ShowColumName
        /// that CQueryShowPara supplies.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates its own connection from CEnvironment's current connection string, and the using
        /// block disposes it once the overload below returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using(SqlConnection sysconn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,sysconn);
            }
        }

        /// <summary>
        /// Builds one complete statement: the select list, from the view with (nolock), an optional
        /// where clause, then v_sort after a single space exactly as given. v_sort must therefore
        /// be a whole trailing clause such as "order by GroupNo", or empty.
        /// </summary>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            // sql语句处理
            StringBuilder showsqlstr = new StringBuilder();
            StringBuilder wheresqlstr = new StringBuilder();
            // 显示列处理
            string[] sa = ParaDescription.ShowKeys;
			
            // 条件列处理
            string[] sb = ParaDescription.WhereKeys;

            // With show keys, each column becomes "Name as Alias,". For example, ManageID with
            // alias ID gives "select ManageID as ID,", and the Remove below drops that final comma
            // before the from clause is added.
            if(sa.Length > 0)
            {
                showsqlstr.Append("select ");
                for(int i=0;i<sa.Length;i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(sa[i]);
                    showsqlstr.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }

                showsqlstr.Remove(showsqlstr.Length-1,1);
                // with (nolock) is the SQL Server table hint that reads the view without taking
                // shared locks, so rows from uncommitted transactions can appear in the result.
                showsqlstr.Append(" from v_Property_Manage " + "with (nolock) ");
            }
            else
            {
                // 未传递输出列名称时，按照"*"全显示列
                showsqlstr.Append("select * from v_Property_Manage " + "with (nolock) ");
            }

            // Conditions are chained with " and ". Two keys give " where ManageID <op> 5 and
            // TableID <op> 3 and ", and Remove(Length - 4, 4) cuts the last "and ", which leaves a
            // trailing space.
            if(sb.Length > 0)
            {
                wheresqlstr.Append(" where ");
                for(int i=0;i<sb.Length;i++)
                {
                    CQueryWherePara v_para = ParaDescription.GetWherePara(sb[i]);
                    wheresqlstr.Append(v_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_para.Operation)+ " " + v_para.ColumValue + " and ");
                }
                wheresqlstr.Remove(wheresqlstr.Length - 4,4);
            }

			// OtherWhere is raw condition text. It is joined with " and " after the built
			// conditions, or it opens the where clause itself when there are none, so it must not
			// start with "where" or "and".
			if (OtherWhere.Trim() != "")
			{
				if (wheresqlstr.Length > 0)
				{
					wheresqlstr.Append(" and " + OtherWhere);
				}
				else
				{
					wheresqlstr.Append(" where " + OtherWhere);
				}
			}

            // The sort text goes last in the statement, so any filtering has to be expressed in
            // the conditions or in OtherWhere.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(showsqlstr.ToString() + wheresqlstr.ToString() + " " + v_sort,v_connection);
            return dt;
        }
		
        /// <summary>
        /// Zeroes the count, then opens and disposes its own connection around the overload below,
        /// which supplies the value through its out parameter.
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using(SqlConnection sysconn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,sysconn);
            }
        }
		
        /// <summary>
        /// Unlike the unpaged overload, v_sort here is a bare sort expression. For any direction
        /// other than none it gets " desc" or " asc" appended, e.g. "GroupNo" with desc becomes
        /// "GroupNo desc"; with none it passes through unchanged.
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            if(v_orderdirection != OrderDirection.none)
            {
                if(v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort+ " desc";
                }
                else
                {
                    v_sort = v_sort+ " asc";
                }
            }

            // sql语句处理
            StringBuilder showsqlstr = new StringBuilder();
            StringBuilder wheresqlstr = new StringBuilder();
            // 显示列处理
            string[] sa = ParaDescription.ShowKeys;
			
            // 条件列处理
            string[] sb = ParaDescription.WhereKeys;

            // The column list is built without the select keyword, and with no show keys it is
            // just "*". The condition text below likewise omits "where", because Run receives the
            // view name and these fragments as separate arguments.
            if(sa.Length > 0)
            {
                for(int i=0;i<sa.Length;i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(sa[i]);
                    showsqlstr.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }

                showsqlstr.Remove(showsqlstr.Length-1,1);
            }
            else
            {
                // 未传递输出列名称时，按照"*"全显示列
                showsqlstr.Append("*");
            }
            

            if(sb.Length > 0)
            {
                for(int i=0;i<sb.Length;i++)
                {
                    CQueryWherePara v_para = ParaDescription.GetWherePara(sb[i]);
                    wheresqlstr.Append(v_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_para.Operation)+ " " + v_para.ColumValue + " and ");
                }
                wheresqlstr.Remove(wheresqlstr.Length - 4,4);
            }

			// With no built conditions, OtherWhere is appended bare so that it matches the
			// keyword-free fragment.
			if (OtherWhere.Trim() != "")
			{
				if (wheresqlstr.Length > 0)
				{
					wheresqlstr.Append(" and " + OtherWhere);
				}
				else
				{
					wheresqlstr.Append(OtherWhere);
				}
			}

            // Run receives the view name, condition text, column list, sort, page size, page index
            // and connection, and writes back into o_allrecord_cnt through ref.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("v_Property_Manage",wheresqlstr.ToString(),showsqlstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return dt;
        }
    }
}

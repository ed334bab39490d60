/*
 * Describes the columns of the view v_ProductFiles_ForExport and turns the output columns and
 * conditions collected on an instance into SQL text that runs against SQL Server. A caller gets an
 * object from Instance, registers output columns and filter conditions through the Add overloads
 * using the static column properties, then calls a Query overload. The Query methods read the
 * collected items back through ParaDescription, join them into a select list and a where clause,
 * append OtherWhere and the sort text, and pass the result to CSqlServerDataQueryAcess. The
 * overloads without a connection open one from the current environment and delegate to the
 * overloads that take one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Product
{
   public class CQueryPara_50133 :CQueryParaBase 
    {
        #region ==========列名==========
		/// <summary>
		/// Each property returns a new CTableColumn with the column name, an empty second argument,
		/// the SQL type name and the same position number the constructor registers for that
		/// column.
		/// </summary>
		public static CTableColumn ID{get{return new CTableColumn("ID","","Int",1);}}
		public static CTableColumn FileType{get{return new CTableColumn("FileType","","Int",2);}}
		public static CTableColumn ModuleId{get{return new CTableColumn("ModuleId","","Int",3);}}
		public static CTableColumn CatalogID{get{return new CTableColumn("CatalogID","","Int",4);}}
		public static CTableColumn BillId{get{return new CTableColumn("BillId","","Int",5);}}
		public static CTableColumn FileName{get{return new CTableColumn("FileName","","VarChar",6);}}
		public static CTableColumn FileSize{get{return new CTableColumn("FileSize","","Int",7);}}
		public static CTableColumn FileSuffix{get{return new CTableColumn("FileSuffix","","VarChar",8);}}
		public static CTableColumn FileDate{get{return new CTableColumn("FileDate","","DateTime",9);}}
		public static CTableColumn EditDate{get{return new CTableColumn("EditDate","","DateTime",10);}}
		public static CTableColumn Summary{get{return new CTableColumn("Summary","","VarChar",11);}}
		public static CTableColumn FileGuid{get{return new CTableColumn("FileGuid","","Char",12);}}
		public static CTableColumn IsDefault{get{return new CTableColumn("IsDefault","","Char",13);}}
		public static CTableColumn RecGUID{get{return new CTableColumn("RecGUID","","Char",14);}}
		public static CTableColumn SpecGuid{get{return new CTableColumn("SpecGuid","","Char",15);}}
        #endregion

        //构造函数
        private CQueryPara_50133()
        {
            // Items added through the Add overloads collect here, and the Query methods later read
            // them back through ParaDescription.
            _propertycollection= CQueryParaCollection.Instance();
            // _arraylist keeps the column names in registration order, _column_list maps each name
            // to its display caption and _list maps it to its CTableColumn, so adding or removing
            // a column means changing all three together.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist= new ArrayList();
            // The Query methods write this view name as literal text instead of reading this
            // field, so renaming the view means changing every occurrence.
            _viewname="v_ProductFiles_ForExport";

			#region ==========列信息==========
			// Hashtable.Add throws ArgumentException on a repeated key, so each column name may
			// appear only once in this block.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID值");
			_list.Add("ID",new CTableColumn("ID","","Int",1)); 
			_arraylist.Add("FileType");
			_column_list.Add("FileType","文件类型");
			_list.Add("FileType",new CTableColumn("FileType","","Int",2)); 
			_arraylist.Add("ModuleId");
			_column_list.Add("ModuleId","模块ID");
			_list.Add("ModuleId",new CTableColumn("ModuleId","","Int",3)); 
			_arraylist.Add("CatalogID");
			_column_list.Add("CatalogID","类型");
			_list.Add("CatalogID",new CTableColumn("CatalogID","","Int",4)); 
			_arraylist.Add("BillId");
			_column_list.Add("BillId","单据ID");
			_list.Add("BillId",new CTableColumn("BillId","","Int",5)); 
			_arraylist.Add("FileName");
			_column_list.Add("FileName","文件名");
			_list.Add("FileName",new CTableColumn("FileName","","VarChar",6)); 
			_arraylist.Add("FileSize");
			_column_list.Add("FileSize","文件大小");
			_list.Add("FileSize",new CTableColumn("FileSize","","Int",7)); 
			_arraylist.Add("FileSuffix");
			_column_list.Add("FileSuffix","后缀");
			_list.Add("FileSuffix",new CTableColumn("FileSuffix","","VarChar",8)); 
			_arraylist.Add("FileDate");
			_column_list.Add("FileDate","建档日期");
			_list.Add("FileDate",new CTableColumn("FileDate","","DateTime",9)); 
			_arraylist.Add("EditDate");
			_column_list.Add("EditDate","修改日期");
			_list.Add("EditDate",new CTableColumn("EditDate","","DateTime",10)); 
			_arraylist.Add("Summary");
			_column_list.Add("Summary","说明");
			_list.Add("Summary",new CTableColumn("Summary","","VarChar",11)); 
			_arraylist.Add("FileGuid");
			_column_list.Add("FileGuid","FileGuid");
			_list.Add("FileGuid",new CTableColumn("FileGuid","","Char",12)); 
			_arraylist.Add("IsDefault");
			_column_list.Add("IsDefault","缺省文件");
			_list.Add("IsDefault",new CTableColumn("IsDefault","","Char",13)); 
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","RecGUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",14)); 
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格GUID");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",15)); 
			#endregion
        }

	    //实例化
	    public static CQueryPara_50133 Instance()
        {
            // The constructor is private, so this is the only way to get an instance, and every
            // call builds a new object with its own column tables.
            CQueryPara_50133 v_className=new CQueryPara_50133();
            return v_className;
        }
        
	    //添加查询条件
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Registers a filter condition made of a column, a comparison and value text that
            // later goes into the where clause unchanged.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));   
        }

	    //添加查询条件
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // C# casts any integer to the enum, so the caller must pass a value that OperationMark
            // defines.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));   
        }
	    //添加查询结果列
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers an output column whose caption becomes the alias after "as" in the select
            // list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

	    //添加查询结果列
        public override void Add(CTableColumn v_columnname)
        {
            // Registers an output column with no caption given here, so the alias used in the
            // query is whatever CQueryShowPara puts in ShowColumName.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname ));
        }

        //查询方式1
        public override DataTable Query(string v_sort)
        {
            // The connection comes from the environment's current connection string, and the using
            // block disposes it once the inner overload has returned its table.
            SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
            using (v_connection)
            {
                return Query(v_sort, v_connection);
            }
        }

        //查询方式2
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_select = new StringBuilder();
            StringBuilder v_where = new StringBuilder();
            #region 拼凑查询语句
            string[] v_show = ParaDescription.ShowKeys;
            string[] v_where_ = ParaDescription.WhereKeys;

            // When show columns exist, the select list is built as name-as-alias pairs; when there
            // are none, every column of the view is selected.
            if (v_show.Length > 0)
            {
                v_select.Append("select ");
                for (int i = 0; i < v_show.Length; i++)
                {
                    CQueryShowPara v_showpara =ParaDescription.GetShowPara(v_show[i]);
                    v_select.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Each pair ends with a comma, so the last character is cut: columns ID and
                // FileName shown as A and B leave "select ID as A,FileName as B".
                v_select.Remove(v_select.Length - 1, 1);
                v_select.Append(" from v_ProductFiles_ForExport with (nolock) ");
            }
            else
                v_select.Append("select * from v_ProductFiles_ForExport with (nolock) ");

            // Each condition becomes name, operator and value, and the value is inserted as raw
            // text, so a string value must already carry its SQL quotes.
            if (v_where_.Length > 0)
            {
                v_where.Append(" where ");
                for (int i = 0; i < v_where_.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_where_[i]);
                    v_where.Append(v_wherepara.ColumName.Name + " " +EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Every condition ends in " and ", and cutting four characters removes "and " but
                // keeps the space before it, so a single condition on ID with value 5 leaves "
                // where ID op 5 ", where op is the operator text.
                v_where.Remove(v_where.Length - 4, 4);
            }

            // OtherWhere is free SQL text that is joined with " and " after any built conditions,
            // or starts with " where " when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_where.Length > 0)
                {
                    v_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_where.Append(" where " + this.OtherWhere);
                }
            }

            // The sort text follows the where clause after one space with nothing added, so it
            // must be a complete clause such as "order by FileDate" or empty.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(v_select.ToString() + v_where.ToString() + " " + v_sort, v_connection);
            #endregion


            return v_table;
        }

        //查询方式4
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // As in the non-paged overload, the connection comes from the current environment and
            // is released when the overload that takes a connection returns.
            SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
            using (v_connection)
            {
              return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        
        }

        //查询方式5
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The total row count starts at 0 and changes only when Run updates it through ref.
            o_allrecord_cnt = 0;
            //排序方式
            if (v_orderdirection != OrderDirection.none)
            {
                // The direction word is appended to v_sort, so a bare column here such as
                // "FileDate" becomes "FileDate desc"; with none the text passes unchanged.
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }

            StringBuilder v_select = new StringBuilder();
            StringBuilder v_where = new StringBuilder();
            #region 拼凑查询语句
            string[] v_show = ParaDescription.ShowKeys;
            string[] v_where_ = ParaDescription.WhereKeys;

            // Unlike the non-paged overload, the field list and where text carry no select, from
            // or where keywords, because Run receives them as separate parts along with the view
            // name.
            if (v_show.Length > 0)
            {

                for (int i = 0; i < v_show.Length; i++)
                {
                    CQueryShowPara v_showpara =ParaDescription.GetShowPara(v_show[i]);
                    v_select.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_select.Remove(v_select.Length - 1, 1);
            }
            else
                v_select.Append("*");


            if (v_where_.Length > 0)
            {
                for (int i = 0; i < v_where_.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_where_[i]);
                    v_where.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                v_where.Remove(v_where.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (v_where.Length > 0)
                {
                    v_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere is passed on its own, again without a
                    // where keyword.
                    v_where.Append(this.OtherWhere);
                }
            }
            // Run receives the view name, condition text, field list, sort, page size and page
            // index, and reports the total row count through o_allrecord_cnt.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("v_ProductFiles_ForExport", v_where.ToString(), v_select.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            #endregion
            return v_table;
        }

    }
}

/*
 * Builds and runs read queries against the v_ExcelImportSet view. Its sixteen columns are exposed
 * as static CTableColumn descriptors and are registered again in the constructor with captions and
 * ordinals. A caller gets an object from Instance, records filter and projection entries through
 * the Add overloads into _propertycollection, then calls Query. Each Query reads those entries
 * back through ParaDescription and OtherWhere and builds the select list and condition text by
 * concatenation. It hands them to CSqlServerDataQueryAcess either as one full statement or as
 * separate pieces for the paged runner. Overloads without a connection open one from the
 * environment connection string and dispose it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
    //查询参数类
    public class CQueryPara_250123 : CQueryParaBase
    {
		/// <summary>
		/// Each getter creates a new CTableColumn on every read. The name, type text and ordinal (1
		/// for KindID up to 16 for SchemName) match the entries the constructor puts into _list.
		/// </summary>
		public static CTableColumn KindID
		{
			get{return new CTableColumn("KindID","","Int",1);}
		}
		
		public static CTableColumn ModuleID
		{
			get{return new CTableColumn("ModuleID","","Int",2);}
		}
		
		public static CTableColumn ImportDesc
		{
			get{return new CTableColumn("ImportDesc","","VarChar",3);}
		}
		
		public static CTableColumn MainInterNo
		{
			get{return new CTableColumn("MainInterNo","","Int",4);}
		}
		
		public static CTableColumn DetailInterNo
		{
			get{return new CTableColumn("DetailInterNo","","Int",5);}
		}
		
		public static CTableColumn MainKeyFieldName
		{
			get{return new CTableColumn("MainKeyFieldName","","VarChar",6);}
		}
		
		public static CTableColumn DetailKeyFieldName
		{
			get{return new CTableColumn("DetailKeyFieldName","","VarChar",7);}
		}
		
		public static CTableColumn MasterFieldName
		{
			get{return new CTableColumn("MasterFieldName","","VarChar",8);}
		}
		
		public static CTableColumn MainCustomTable
		{
			get{return new CTableColumn("MainCustomTable","","VarChar",9);}
		}
		
		public static CTableColumn DetailCustomTable
		{
			get{return new CTableColumn("DetailCustomTable","","VarChar",10);}
		}
		
		public static CTableColumn MainCustomProcedureName
		{
			get{return new CTableColumn("MainCustomProcedureName","","VarChar",11);}
		}
		
		public static CTableColumn DetailCustomProcedureName
		{
			get{return new CTableColumn("DetailCustomProcedureName","","VarChar",12);}
		}
		
		public static CTableColumn SortID
		{
			get{return new CTableColumn("SortID","","Int",13);}
		}
		
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Char",14);}
		}
		
		public static CTableColumn SchemID
		{
			get{return new CTableColumn("SchemID","","Int",15);}
		}
		
		public static CTableColumn SchemName
		{
			get{return new CTableColumn("SchemName","","VarChar",16);}
		}
#region 单例

        #region 构造函数
        /// <summary>
        /// Private, so objects come only from Instance. It fills three collections keyed by column
        /// name: _arraylist keeps declaration order, _column_list maps the name to its caption, and
        /// _list maps the name to its CTableColumn.
        /// </summary>
        private CQueryPara_250123()
        {
			// This is the collection that the Add overloads append to and that Query later reads
			// through ParaDescription.
			_propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

			// The field is set here, but the Query methods below write the view name as a literal
			// rather than reading this field.
			_viewname = "v_ExcelImportSet";
			// Hashtable.Add throws on a duplicate key, so each column name may appear only once in
			// these registration lines.
			_arraylist.Add("KindID");_column_list.Add("KindID","类型");_list.Add("KindID",new CTableColumn("KindID","","Int",1));
			_arraylist.Add("ModuleID");_column_list.Add("ModuleID","模块ID");_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",2));
			_arraylist.Add("ImportDesc");_column_list.Add("ImportDesc","导入名称");_list.Add("ImportDesc",new CTableColumn("ImportDesc","","VarChar",3));
			_arraylist.Add("MainInterNo");_column_list.Add("MainInterNo","主表功能接口号");_list.Add("MainInterNo",new CTableColumn("MainInterNo","","Int",4));
			_arraylist.Add("DetailInterNo");_column_list.Add("DetailInterNo","明细功能接口号");_list.Add("DetailInterNo",new CTableColumn("DetailInterNo","","Int",5));
			_arraylist.Add("MainKeyFieldName");_column_list.Add("MainKeyFieldName","主表主键字段");_list.Add("MainKeyFieldName",new CTableColumn("MainKeyFieldName","","VarChar",6));
			_arraylist.Add("DetailKeyFieldName");_column_list.Add("DetailKeyFieldName","明细主键字段");_list.Add("DetailKeyFieldName",new CTableColumn("DetailKeyFieldName","","VarChar",7));
			_arraylist.Add("MasterFieldName");_column_list.Add("MasterFieldName","关联主表字段");_list.Add("MasterFieldName",new CTableColumn("MasterFieldName","","VarChar",8));
			_arraylist.Add("MainCustomTable");_column_list.Add("MainCustomTable","主自定义表名");_list.Add("MainCustomTable",new CTableColumn("MainCustomTable","","VarChar",9));
			_arraylist.Add("DetailCustomTable");_column_list.Add("DetailCustomTable","明细自定义表名");_list.Add("DetailCustomTable",new CTableColumn("DetailCustomTable","","VarChar",10));
			_arraylist.Add("MainCustomProcedureName");_column_list.Add("MainCustomProcedureName","主自定义保存存储过程名");_list.Add("MainCustomProcedureName",new CTableColumn("MainCustomProcedureName","","VarChar",11));
			_arraylist.Add("DetailCustomProcedureName");_column_list.Add("DetailCustomProcedureName","明细自定义保存存储过程");_list.Add("DetailCustomProcedureName",new CTableColumn("DetailCustomProcedureName","","VarChar",12));
			_arraylist.Add("SortID");_column_list.Add("SortID","排序");_list.Add("SortID",new CTableColumn("SortID","","Int",13));
			_arraylist.Add("Status");_column_list.Add("Status","状态");_list.Add("Status",new CTableColumn("Status","","Char",14));
			_arraylist.Add("SchemID");_column_list.Add("SchemID","方案ID");_list.Add("SchemID",new CTableColumn("SchemID","","Int",15));
			_arraylist.Add("SchemName");_column_list.Add("SchemName","方案名称");_list.Add("SchemName",new CTableColumn("SchemName","","VarChar",16));

        }
        #endregion
        //实例化参数类
        public static CQueryPara_250123 Instance()
        {
           // Each call returns a new object with its own collections, so parameters added by one
           // caller are not seen by another.
           return new CQueryPara_250123();
        }

        #endregion


        /// <summary>
        /// Records a filter entry, which appears in ParaDescription.WhereKeys and becomes one
        /// "column operator value" term in the where text.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        /// <summary>
        /// Works like the overload above but takes the operation as a number; the cast itself does
        /// not check that the number is a defined OperationMark member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records a projection entry so the column is selected under the given alias. Once any
        /// projection exists, Query lists only projected columns instead of *.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// Adds a projection entry without an explicit alias; the alias is whatever
        /// CQueryShowPara.Instance stores as ShowColumName.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }


        
        public override DataTable Query(string v_sort)
        {
			// The connection lives only for this call; the inner overload's table is returned and
			// then the using block disposes the connection.
			using(SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
        }
        /// <summary>
        /// v_sort is appended verbatim after one space, so it must be a complete clause such as
        /// "order by SortID" or be empty.
        /// </summary>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
			StringBuilder v_showsql = new StringBuilder();
			StringBuilder v_wheresql = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
			if(v_showkeys.Length>0)
			{
				v_showsql.Append("select ");
				for (int i = 0; i < v_showkeys.Length; i++) 
				{
				   CQueryShowPara v_queryshowpara = ParaDescription.GetShowPara(v_showkeys[i]);
				   v_showsql.Append(v_queryshowpara.ColumName.Name +" as "+v_queryshowpara.ShowColumName+",");
				}
				// Drops the comma left after the last column, so "select KindID as K,SortID as S,"
				// becomes "select KindID as K,SortID as S".
				v_showsql.Remove(v_showsql.Length-1,1);
				v_showsql.Append(" from v_ExcelImportSet with (nolock) ");	
			}
			else
			{
				v_showsql.Append("select * from v_ExcelImportSet with (nolock) ");
			}
			if(v_wherekeys.Length>0)
			{
				v_wheresql.Append(" where ");
				for (int i = 0; i < v_wherekeys.Length; i++) 
				{
				   CQueryWherePara v_querywherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
				   // The value is inserted as raw text, so a string value must already carry its
				   // own quotes. Every term ends with " and " to join the next one.
				   v_wheresql.Append(v_querywherepara.ColumName.Name +" "+ConvertClass.ConvertOperationMark(v_querywherepara.Operation)+" "+v_querywherepara.ColumValue+" and ");
				}
				// Removes the last four characters, "and ", of the final joiner and leaves one
				// trailing space: "where A op 1 and B op 2 and " becomes "where A op 1 and B op 2
				// ".
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			// OtherWhere is free-form condition text. It is joined with "and" when filter terms
			// exist; otherwise it opens the where clause itself. A null OtherWhere would throw at
			// Trim.
			if(OtherWhere.Trim() != "")
			{
				if(v_wheresql.Length>0)
				{
					v_wheresql.Append(" and "+OtherWhere);
				}
				else
				{
				   v_wheresql.Append(" where "+OtherWhere);
				}
			}
			// The select list, where text and sort text go to Run as one statement on the given
			// connection.
			DataTable v_datatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString()+v_wheresql.ToString()+" " + v_sort,v_connection);
			return v_datatable;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
			o_allrecord_cnt = 0;
			using(SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
        }
        /// <summary>
        /// Paged variant: instead of a full statement, it builds the column list and the condition
        /// separately and lets the paged runner combine them with the view name, page size and page
        /// index.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
        {
			// The variable must be assigned before it is passed by ref below; the runner then
			// writes the total row count into it.
			o_allrecord_cnt = 0;
            // The direction is appended to v_sort, so here v_sort is a sort column list rather
            // than a clause. For example, "SortID" with desc becomes "SortID desc"; with none it
            // passes unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
			StringBuilder v_showsql = new StringBuilder();
			StringBuilder v_wheresql = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
			if(v_showkeys.Length>0)
			{
				for (int i = 0; i < v_showkeys.Length; i++) 
				{
				   CQueryShowPara v_queryshowpara = ParaDescription.GetShowPara(v_showkeys[i]);
				   v_showsql.Append(v_queryshowpara.ColumName.Name +" as "+v_queryshowpara.ShowColumName+",");
				}
				v_showsql.Remove(v_showsql.Length-1,1);
			}
			else
			{
				// With no projection entries, the runner receives "*" as the column list.
				v_showsql.Append("*");
			}
			if(v_wherekeys.Length>0)
			{
				for (int i = 0; i < v_wherekeys.Length; i++) 
				{
				   CQueryWherePara v_querywherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
				   v_wheresql.Append(v_querywherepara.ColumName.Name +" "+ConvertClass.ConvertOperationMark(v_querywherepara.Operation)+" "+v_querywherepara.ColumValue+" and ");
				}
				// The trailing "and " is trimmed the same way as in the unpaged overload, but no
				// "where" keyword is written, because only the bare condition goes to the runner.
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			if(OtherWhere.Trim() != "")
			{
				if(v_wheresql.Length>0)
				{
					v_wheresql.Append(" and "+OtherWhere);
				}
				else
				{
				   // Unlike the unpaged overload, no " where " is added here. With no filters and
				   // an empty OtherWhere, the condition text stays empty.
				   v_wheresql.Append(OtherWhere);
				}
			}
			// Passes the view name, condition, column list, sort, page size, page index and
			// connection; the total count comes back through o_allrecord_cnt.
			DataTable v_datatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_ExcelImportSet",v_wheresql.ToString(),v_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_datatable;
        }

    }
}

/*
 * Builds and runs read queries against FieldCalcFormula, using the same pattern over twelve
 * columns from ID to Status. Callers get a new object from Instance and add filter and projection
 * entries through the Add overloads into _propertycollection. They then call one of the Query
 * overloads, which read the entries back through ParaDescription and OtherWhere. Unpaged queries
 * send one concatenated statement to CSqlServerDataQueryAcess.Run. Paged queries send the column
 * list, bare condition, sort and page values separately, together with the source name. Overloads
 * without a connection open and dispose their own.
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
    public class CQueryPara_250129 : CQueryParaBase
    {
		/// <summary>
		/// Each read returns a new descriptor. The ordinal runs from 1 for ID to 12 for Status and
		/// matches the constructor's entry for the same name.
		/// </summary>
		public static CTableColumn ID
		{
			get{return new CTableColumn("ID","","Int",1);}
		}
		
		public static CTableColumn KindID
		{
			get{return new CTableColumn("KindID","","Int",2);}
		}
		
		public static CTableColumn ModuleID
		{
			get{return new CTableColumn("ModuleID","","Int",3);}
		}
		
		public static CTableColumn FormName
		{
			get{return new CTableColumn("FormName","","VarChar",4);}
		}
		
		public static CTableColumn TableName
		{
			get{return new CTableColumn("TableName","","VarChar",5);}
		}
		
		public static CTableColumn FieldName
		{
			get{return new CTableColumn("FieldName","","VarChar",6);}
		}
		
		public static CTableColumn CalcFormula
		{
			get{return new CTableColumn("CalcFormula","","VarChar",7);}
		}
		
		public static CTableColumn FieldIsStop
		{
			get{return new CTableColumn("FieldIsStop","","Char",8);}
		}
		
		public static CTableColumn FieldSaveVerify
		{
			get{return new CTableColumn("FieldSaveVerify","","Char",9);}
		}
		
		public static CTableColumn FieldReadOnly
		{
			get{return new CTableColumn("FieldReadOnly","","Char",10);}
		}
		
		public static CTableColumn SortID
		{
			get{return new CTableColumn("SortID","","Int",11);}
		}
		
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Char",12);}
		}
#region 单例

        #region 构造函数
        /// <summary>
        /// Fills name-ordered _arraylist, caption map _column_list and descriptor map _list in
        /// step, one line per column.
        /// </summary>
        private CQueryPara_250129()
        {
			_propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

			// The Query methods below repeat this name as a literal instead of reading the field.
			_viewname = "FieldCalcFormula";
			// A repeated column name would make Hashtable.Add throw while the constructor runs.
			_arraylist.Add("ID");_column_list.Add("ID","ID");_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("KindID");_column_list.Add("KindID","类型ID");_list.Add("KindID",new CTableColumn("KindID","","Int",2));
			_arraylist.Add("ModuleID");_column_list.Add("ModuleID","模块ID");_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
			_arraylist.Add("FormName");_column_list.Add("FormName","所属窗体");_list.Add("FormName",new CTableColumn("FormName","","VarChar",4));
			_arraylist.Add("TableName");_column_list.Add("TableName","所属表名");_list.Add("TableName",new CTableColumn("TableName","","VarChar",5));
			_arraylist.Add("FieldName");_column_list.Add("FieldName","字段名");_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",6));
			_arraylist.Add("CalcFormula");_column_list.Add("CalcFormula","计算公式");_list.Add("CalcFormula",new CTableColumn("CalcFormula","","VarChar",7));
			_arraylist.Add("FieldIsStop");_column_list.Add("FieldIsStop","字段停用");_list.Add("FieldIsStop",new CTableColumn("FieldIsStop","","Char",8));
			_arraylist.Add("FieldSaveVerify");_column_list.Add("FieldSaveVerify","保存验证");_list.Add("FieldSaveVerify",new CTableColumn("FieldSaveVerify","","Char",9));
			_arraylist.Add("FieldReadOnly");_column_list.Add("FieldReadOnly","字段是否只读");_list.Add("FieldReadOnly",new CTableColumn("FieldReadOnly","","Char",10));
			_arraylist.Add("SortID");_column_list.Add("SortID","序号");_list.Add("SortID",new CTableColumn("SortID","","Int",11));
			_arraylist.Add("Status");_column_list.Add("Status","状态");_list.Add("Status",new CTableColumn("Status","","Char",12));

        }
        #endregion
        //实例化参数类
        public static CQueryPara_250129 Instance()
        {
           // No instance is cached, so every caller starts with empty filter and projection
           // entries.
           return new CQueryPara_250129();
        }

        #endregion


        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
			// Becomes one "column operator value" term in the where text built by Query.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
			// Casts the integer straight to OperationMark without a range check.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
			// Any projection entry switches Query from * to an explicit aliased column list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }


        
        public override DataTable Query(string v_sort)
        {
			// The connection is disposed once the inner overload has returned its table.
			using(SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
        }
        /// <summary>
        /// The sort text is appended as given, so it must be empty or a full clause such as "order
        /// by SortID".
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
				// Removes the trailing comma from the column list.
				v_showsql.Remove(v_showsql.Length-1,1);
				v_showsql.Append(" from FieldCalcFormula with (nolock) ");	
			}
			else
			{
				v_showsql.Append("select * from FieldCalcFormula with (nolock) ");
			}
			if(v_wherekeys.Length>0)
			{
				v_wheresql.Append(" where ");
				for (int i = 0; i < v_wherekeys.Length; i++) 
				{
				   CQueryWherePara v_querywherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
				   // Values are concatenated raw, so quoting of text values is the caller's job.
				   v_wheresql.Append(v_querywherepara.ColumName.Name +" "+ConvertClass.ConvertOperationMark(v_querywherepara.Operation)+" "+v_querywherepara.ColumValue+" and ");
				}
				// Removing four characters turns the final " and " into one space, e.g. "where ID
				// op 5 and " becomes "where ID op 5 ".
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			// Extra condition text is joined with "and" or opens the where clause when there are
			// no filter terms.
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
			// Runs the combined statement on the caller's connection.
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
        /// Builds pieces for the paged runner rather than a whole statement.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
        {
			// The variable has to hold a value before the ref pass below, which fills in the total
			// row count.
			o_allrecord_cnt = 0;
            // Adds " desc" or " asc" to the column text in v_sort; OrderDirection.none leaves it
            // as given.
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
				// "*" stands for all columns when nothing was projected.
				v_showsql.Append("*");
			}
			if(v_wherekeys.Length>0)
			{
				for (int i = 0; i < v_wherekeys.Length; i++) 
				{
				   CQueryWherePara v_querywherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
				   v_wheresql.Append(v_querywherepara.ColumName.Name +" "+ConvertClass.ConvertOperationMark(v_querywherepara.Operation)+" "+v_querywherepara.ColumValue+" and ");
				}
				// The condition is left without "where"; the runner gets only the bare condition.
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
				   // OtherWhere alone becomes the condition when there are no filter terms.
				   v_wheresql.Append(OtherWhere);
				}
			}
			// Passes the source name, condition, columns, sort, page values and connection; the
			// row total returns through o_allrecord_cnt.
			DataTable v_datatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FieldCalcFormula",v_wheresql.ToString(),v_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_datatable;
        }

    }
}

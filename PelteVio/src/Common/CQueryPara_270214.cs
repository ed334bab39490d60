/*
 * Builds and runs SELECT queries over the V_YsbModule view, which has fourteen known columns, each
 * with an SQL type name and an ordinal. The private constructor fills three collections keyed by
 * column name. Callers get an object from Instance, use the Add overloads to register columns to
 * show or where conditions, and then call a Query overload. The unpaged Query puts together the
 * whole statement text and runs it. The paged Query instead passes the view name, column list,
 * where text and sort to a paging runner, which also reports the total row count. The overloads
 * that take no connection open one from the current environment and delegate to the overload that
 * does.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using System.Data;
using System.Collections;

namespace PelteVio.Common
{
    /// <summary>
    /// The underscore fields, ParaDescription and OtherWhere are not declared in this class, which
    /// is not partial, so they are inherited from CQueryParaBase.
    /// </summary>
    public class CQueryPara_270214 : CQueryParaBase
    {
        //属性
          public static  CTableColumn ID
          {
              get
              {
                  // Each static column getter builds a new CTableColumn on every access. Its name,
                  // type text and ordinal match the entry the constructor stores in _list, so keep
                  // the two in step when adding or renaming a column.
                  return new CTableColumn("ID","","Int",1);
              }
          }
          public static  CTableColumn ModuleName
          {
              get
              {
                  return new CTableColumn("ModuleName","","VarChar",2);
              }
          }
          public static  CTableColumn IsDefault
          {
              get
              {
                  return new CTableColumn("IsDefault","","Char",3);
              }
          }
          public static  CTableColumn CommTitalOne
          {
              get
              {
                  return new CTableColumn("CommTitalOne","","VarChar",4);
              }
          }
          public static  CTableColumn CommTitalTwo
          {
              get
              {
                  return new CTableColumn("CommTitalTwo","","VarChar",5);
              }
          }
          public static  CTableColumn CommTitalThree
          {
              get
              {
                  return new CTableColumn("CommTitalThree","","VarChar",6);
              }
          }
          public static  CTableColumn CommTitalFour
          {
              get
              {
                  return new CTableColumn("CommTitalFour","","VarChar",7);
              }
          }
          public static  CTableColumn CommMoneyEDesc
          {
              get
              {
                  return new CTableColumn("CommMoneyEDesc","","VarChar",8);
              }
          }
          public static  CTableColumn DiscountEDesc
          {
              get
              {
                  return new CTableColumn("DiscountEDesc","","VarChar",9);
              }
          }
          public static  CTableColumn CalCommType
          {
              get
              {
                  return new CTableColumn("CalCommType","","Char",10);
              }
          }
          public static  CTableColumn CalDiscountType
          {
              get
              {
                  return new CTableColumn("CalDiscountType","","Char",11);
              }
          }
          public static  CTableColumn Status
          {
              get
              {
                  return new CTableColumn("Status","","Char",12);
              }
          }
          public static  CTableColumn SortId
          {
              get
              {
                  return new CTableColumn("SortId","","Int",13);
              }
          }
          public static  CTableColumn ModuleID
          {
              get
              {
                  return new CTableColumn("ModuleID","","Int",14);
              }
          }

        //构造函数
        private CQueryPara_270214()
        {
            //属性集合
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps each column name to its CTableColumn, with the same arguments the static
            // getters use.
            _list = new Hashtable();


            // _column_list maps each column name to its display label. _arraylist keeps the names
            // in insertion order, which a Hashtable does not preserve.
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			
			//默认视图
			_viewname = "V_YsbModule";

            // Every column is registered in all three collections under the same key.
            // Hashtable.Add throws ArgumentException on a repeated key, so a duplicated column
            // name fails while the object is being constructed.
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("ModuleName");
            _column_list.Add("ModuleName","模板名称");
            _list.Add("ModuleName",new CTableColumn("ModuleName","","VarChar",2));
            _arraylist.Add("IsDefault");
            _column_list.Add("IsDefault","默认模板");
            _list.Add("IsDefault",new CTableColumn("IsDefault","","Char",3));
            _arraylist.Add("CommTitalOne");
            _column_list.Add("CommTitalOne","佣前描述1");
            _list.Add("CommTitalOne",new CTableColumn("CommTitalOne","","VarChar",4));
            _arraylist.Add("CommTitalTwo");
            _column_list.Add("CommTitalTwo","佣前描述2");
            _list.Add("CommTitalTwo",new CTableColumn("CommTitalTwo","","VarChar",5));
            _arraylist.Add("CommTitalThree");
            _column_list.Add("CommTitalThree","佣后描述1");
            _list.Add("CommTitalThree",new CTableColumn("CommTitalThree","","VarChar",6));
            _arraylist.Add("CommTitalFour");
            _column_list.Add("CommTitalFour","佣后描述2");
            _list.Add("CommTitalFour",new CTableColumn("CommTitalFour","","VarChar",7));
            _arraylist.Add("CommMoneyEDesc");
            _column_list.Add("CommMoneyEDesc","佣金说明");
            _list.Add("CommMoneyEDesc",new CTableColumn("CommMoneyEDesc","","VarChar",8));
            _arraylist.Add("DiscountEDesc");
            _column_list.Add("DiscountEDesc","折扣说明");
            _list.Add("DiscountEDesc",new CTableColumn("DiscountEDesc","","VarChar",9));
            _arraylist.Add("CalCommType");
            _column_list.Add("CalCommType","计算顺序");
            _list.Add("CalCommType",new CTableColumn("CalCommType","","Char",10));
            _arraylist.Add("CalDiscountType");
            _column_list.Add("CalDiscountType","计算方式");
            _list.Add("CalDiscountType",new CTableColumn("CalDiscountType","","Char",11));
            _arraylist.Add("Status");
            _column_list.Add("Status","Status");
            _list.Add("Status",new CTableColumn("Status","","Char",12));
            _arraylist.Add("SortId");
            _column_list.Add("SortId","SortId");
            _list.Add("SortId",new CTableColumn("SortId","","Int",13));
            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID","所属模块ID");
            _list.Add("ModuleID",new CTableColumn("ModuleID","","Int",14));

        }
        public static CQueryPara_270214 Instance()
        {
            // Instance returns a newly constructed object on each call rather than a cached one.
            return new CQueryPara_270214();            
        }


        //继承接口
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Wraps the column, value and operator as a where condition and adds it to the
            // property collection.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int overload casts straight to OperationMark. The cast accepts any int,
            // including one that matches no defined member.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a column to show, with an explicit alias that becomes the name after "as"
            // in the select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            // Registers a column to show without passing an alias to CQueryShowPara.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override DataTable Query(string v_sort)
        {
            // The connection is disposed when the using block ends, which happens after the inner
            // overload has returned its DataTable.
            using (SqlConnection v_cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_cn);
            }
        }
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_table_sql = new StringBuilder();
            StringBuilder v_where_sql = new StringBuilder();
            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;

            // When no show keys are registered, the else branch selects every column with "*".
            if (v_showkeys.Length > 0)
            {
                v_table_sql.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_para = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    // For example, a ColumName.Name of "ModuleName" with a ShowColumName of "Name"
                    // appends "ModuleName as Name,". The comma after the last item is then
                    // removed.
                    v_table_sql.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
                }
                v_table_sql.Remove(v_table_sql.Length - 1, 1);
                // with (nolock) is a SQL Server table hint that reads without taking shared locks,
                // so rows being changed by other transactions can be returned.
                v_table_sql.Append(" from V_YsbModule with (nolock) ");
            }
            else
            {
                v_table_sql.Append("select * from V_YsbModule with (nolock) ");
            }
            if (v_wherekeys.Length > 0)
            {
                v_where_sql.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_para = this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    // Conditions are joined with " and ". ColumValue goes into the text exactly as
                    // given, so any quotes a string value needs must already be part of it.
                    v_where_sql.Append(v_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and ");
                }
                // Removing the last four characters drops "and " from the final " and ". For
                // example, "ID = 5 and " becomes "ID = 5 ", leaving a trailing space.
                v_where_sql.Remove(v_where_sql.Length - 4, 4);
            }

           
            // OtherWhere is extra condition text. It is joined with "and" when conditions already
            // exist, otherwise it opens the where clause. Trim is called on it, so it must not be
            // null.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_where_sql.Length > 0)
                {
                    v_where_sql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_where_sql.Append(" where " + this.OtherWhere);
                }
            }

            // The statement is the select text, then the where text, then one space and v_sort
            // appended verbatim, so v_sort must carry any clause keyword it needs.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(v_table_sql.ToString() + v_where_sql.ToString() + " " + v_sort, v_connection);
            return v_table;
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_cn);
            }
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to the sort text. For example, "SortId" with desc becomes
            // "SortId desc". A direction of none leaves v_sort unchanged, and any other value
            // appends " asc".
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
            StringBuilder v_column_sql = new StringBuilder();
            StringBuilder v_where_sql = new StringBuilder();
            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;

            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_para = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    v_column_sql.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
                }
                v_column_sql.Remove(v_column_sql.Length - 1, 1);
            }
            else
            {
                // With no show keys, the column list passed to the runner is just "*".
                v_column_sql.Append("*");
            }
            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_para = this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_where_sql.Append(v_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and ");
                }
                // This trims the trailing "and " the same way the unpaged overload does, leaving
                // one trailing space.
                v_where_sql.Remove(v_where_sql.Length - 4, 4);
            }
            
            if (this.OtherWhere.Trim() != "")
            {
                if (v_where_sql.Length > 0)
                {
                    v_where_sql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Unlike the unpaged overload, no "where" keyword is added here. The where
                    // text reaches the runner without the keyword in every case.
                    v_where_sql.Append(this.OtherWhere);
                }
            }

            // The runner receives the view name, where text, column list and sort as separate
            // arguments, plus page size and index. It writes the total row count through ref into
            // o_allrecord_cnt, replacing the 0 set on entry.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("V_YsbModule", v_where_sql.ToString(), v_column_sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_table;
        }
    }
}

/*
 * Describes the five columns of the view v_Product_DownData and builds plain or paged queries over
 * it from the columns and conditions registered on an instance. The Add overloads store output
 * columns and filter conditions, and the Query overloads read them back through ParaDescription to
 * form SQL text for CSqlServerDataQueryAcess. The overloads without a connection take one from the
 * current environment and delegate to the overloads that take a connection.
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
   public class CQueryPara_50134 :CQueryParaBase 
    {
        #region ==========列名==========
		/// <summary>
		/// The fourth argument of each column matches its position in the constructor's
		/// registration, from 1 to 5.
		/// </summary>
		public static CTableColumn ProductID{get{return new CTableColumn("ProductID","","Int",1);}}
		public static CTableColumn TypeID{get{return new CTableColumn("TypeID","","Int",2);}}
		public static CTableColumn GoodsCode{get{return new CTableColumn("GoodsCode","","VarChar",3);}}
		public static CTableColumn ProductActive{get{return new CTableColumn("ProductActive","","Char",4);}}
		public static CTableColumn Status{get{return new CTableColumn("Status","","Char",5);}}
        #endregion

        //构造函数
        private CQueryPara_50134()
        {
            // Conditions and output columns added later are stored in this collection and read
            // back by the Query methods.
            _propertycollection= CQueryParaCollection.Instance();
            // The name list, caption table and column table are filled in parallel below and must
            // stay consistent.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist= new ArrayList();
            // The Query overloads repeat this view name as literal text, so it has to match them.
            _viewname="v_Product_DownData";

			#region ==========列信息==========
			// A repeated key makes Hashtable.Add throw, so each column name is registered only
			// once.
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",1)); 
			_arraylist.Add("TypeID");
			_column_list.Add("TypeID","类型ID");
			_list.Add("TypeID",new CTableColumn("TypeID","","Int",2)); 
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",3)); 
			_arraylist.Add("ProductActive");
			_column_list.Add("ProductActive","产品停用");
			_list.Add("ProductActive",new CTableColumn("ProductActive","","Char",4)); 
			_arraylist.Add("Status");
			_column_list.Add("Status","status");
			_list.Add("Status",new CTableColumn("Status","","Char",5)); 
			#endregion
        }

	    //实例化
	    public static CQueryPara_50134 Instance()
        {
            // Each call returns a separate object with freshly built column tables.
            CQueryPara_50134 v_className=new CQueryPara_50134();
            return v_className;
        }
        
	    //添加查询条件
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));   
        }

	    //添加查询条件
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The integer goes through an unchecked enum cast, so it must be one of the values
            // OperationMark defines.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));   
        }
	    //添加查询结果列
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // The caption becomes the alias written after "as" in the generated select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

	    //添加查询结果列
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname ));
        }

        //查询方式1
        public override DataTable Query(string v_sort)
        {
            // The using block disposes this connection after the inner query completes.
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

            // With no show columns registered, the query falls back to "select *".
            if (v_show.Length > 0)
            {
                v_select.Append("select ");
                for (int i = 0; i < v_show.Length; i++)
                {
                    CQueryShowPara v_showpara =ParaDescription.GetShowPara(v_show[i]);
                    v_select.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // The trailing comma is removed, so ProductID shown as P gives "select ProductID
                // as P" before the from clause.
                v_select.Remove(v_select.Length - 1, 1);
                v_select.Append(" from v_Product_DownData with (nolock) ");
            }
            else
                v_select.Append("select * from v_Product_DownData with (nolock) ");

            // Condition values are written as given, so text values must already be quoted by the
            // caller.
            if (v_where_.Length > 0)
            {
                v_where.Append(" where ");
                for (int i = 0; i < v_where_.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_where_[i]);
                    v_where.Append(v_wherepara.ColumName.Name + " " +EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Four characters are cut, so "and " goes and a trailing space stays after the
                // last condition.
                v_where.Remove(v_where.Length - 4, 4);
            }

            // OtherWhere is added after " and " when conditions exist, otherwise after " where ".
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

            // v_sort is appended as it stands, so it must be a full order by clause or empty.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(v_select.ToString() + v_where.ToString() + " " + v_sort, v_connection);
            #endregion


            return v_table;
        }

        //查询方式4
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The count is filled by the overload that takes a connection, which uses this
            // connection and disposes it afterwards.
            SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
            using (v_connection)
            {
              return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        
        }

        //查询方式5
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The count stays 0 unless Run sets it through ref.
            o_allrecord_cnt = 0;
            //排序方式
            if (v_orderdirection != OrderDirection.none)
            {
                // Only desc and asc add a word, and OrderDirection.none leaves the sort column
                // text as it is.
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

            // The field list has no select keyword and falls back to "*", because Run builds the
            // statement itself.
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
                // As in the plain query, this removes "and " and leaves a trailing space.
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
                    // Without other conditions, OtherWhere alone becomes the condition text, with
                    // no where keyword.
                    v_where.Append(this.OtherWhere);
                }
            }
            // Paging is left to Run, which is given the view name, conditions, fields, sort, page
            // size and page index, and returns the total count through o_allrecord_cnt.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("v_Product_DownData", v_where.ToString(), v_select.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            #endregion
            return v_table;
        }

    }
}

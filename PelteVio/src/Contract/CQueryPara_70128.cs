/*
 * Builds and runs SQL Server queries against the vs_Contract_Price view from conditions and column
 * choices collected at run time. A caller gets a new object from Instance, picks column
 * descriptors from the static properties, and passes them to the Add overloads. Overloads taking a
 * value and an operation record where conditions; the others record columns to show. All of them
 * go into the shared _propertycollection. The Query overloads read those entries back through
 * ParaDescription, build select and where text by string concatenation, and hand it to
 * CSqlServerDataQueryAcess, either as one finished statement or as separate pieces with a page
 * size and index.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Contract
{
    /// <summary>
    /// 视图[vs_Contract_Price]的Info查询条件类，每一个成员变量都是表格的一个字段
    /// </summary>
    public class CQueryPara_70128 : CQueryParaBase
    {
		#region 定义生成的Info对应的数据库的字段及数据类型等以及构造函数
        /// <summary>
        /// Each get builds a new CTableColumn from the column name, an empty string, the SQL type
        /// name and the column's ordinal, so the result can be passed straight to Add.
        /// </summary>
        public static CTableColumn CustID
        {
            get {return new CTableColumn("CustID","","Int",1);}
        }
        
        public static CTableColumn ProductID
        {
            get {return new CTableColumn("ProductID","","Int",2);}
        }
        
        public static CTableColumn SpecID
        {
            get {return new CTableColumn("SpecID","","Int",3);}
        }
        
        public static CTableColumn FCUnitPrice
        {
            get {return new CTableColumn("FCUnitPrice","","Decimal",4);}
        }
        
        /// <summary>
        /// Private, so objects come only from Instance. Each view column is registered three ways:
        /// _arraylist keeps declaration order, _column_list maps the name to its display label, and
        /// _list maps it to a descriptor equal to the one the static property returns.
        /// Hashtable.Add throws on a repeated key, so a name can be registered only once.
        /// </summary>
        private CQueryPara_70128()
        {
            _propertycollection=CQueryParaCollection.Instance();
            _list=new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();
            _viewname="vs_Contract_Price";
            
            _arraylist.Add("CustID");
            _column_list.Add("CustID","客户ID");
            _list.Add("CustID",new CTableColumn("CustID","","Int",1));
            
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID","产品ID");
            _list.Add("ProductID",new CTableColumn("ProductID","","Int",2));
            
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID","规格ID");
            _list.Add("SpecID",new CTableColumn("SpecID","","Int",3));
            
            _arraylist.Add("FCUnitPrice");
            _column_list.Add("FCUnitPrice","单价");
            _list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",4));
        }
        
        /// <summary>
        /// Returns a new object on every call, so conditions added to one instance do not appear in
        /// another.
        /// </summary>
        public static CQueryPara_70128 Instance()
        {
            return new CQueryPara_70128();
        }
        #endregion 定义生成的Info对应的数据库的字段及数据类型
        
		#region 定义的和业务有关的方法
		#region 设置查询条件
        /// <summary>
        /// Records a where condition. The value is later written into the SQL text exactly as
        /// given, so any quotes a string comparison needs must be part of v_columnvalue.
        /// </summary>
        public override  void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        
        /// <summary>
        /// Same as the overload above, but the operation arrives as its numeric OperationMark value
        /// and is cast.
        /// </summary>
        public override  void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(OperationMark)v_operation));
        }
        #endregion 设置查询条件
        
        #region 设置你要选择的列
        /// <summary>
        /// Records a column to select; Query writes it as "name as v_showcolumname".
        /// </summary>
        public override  void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        
        /// <summary>
        /// Records a column to select without passing a display name; the alias Query writes comes
        /// from CQueryShowPara.ShowColumName.
        /// </summary>
        public override  void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion
        #endregion        
 
		#region 定义的内部调用的方法
        /// <summary>
        /// The connection exists only inside the using block and is disposed after the inner Query
        /// returns, so the returned DataTable must already hold its rows.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
			using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, _connection);
            }           
        }
		
        /// <summary>
        /// v_sort is appended after a single space with no keyword added, so it must be a complete
        /// clause such as "order by CustID", or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
			StringBuilder _sbshow = new StringBuilder();
            StringBuilder _sbwhere = new StringBuilder();
            string[] _Show_Keys = ParaDescription.ShowKeys;
            string[] _Where_Keys = ParaDescription.WhereKeys;
            if (_Show_Keys.Length > 0)
            {
                _sbshow.Append("select ");

                for ( int i=0; i < _Show_Keys.Length; i++)
                {
                    CQueryShowPara _show=ParaDescription.GetShowPara(_Show_Keys[i]);
                    _sbshow.Append(_show.ColumName.Name + " as " + _show.ShowColumName + ",");
                }
                // Drops the comma left after the last selected column.
                _sbshow.Remove(_sbshow.Length - 1, 1);
                _sbshow.Append(" from vs_Contract_Price with (nolock) ");
            }
            else
            {
                _sbshow.Append("select * from vs_Contract_Price with (nolock) ");
            }

            if (_Where_Keys.Length > 0)
            {
                _sbwhere.Append(" where ");
                for (int i = 0; i < _Where_Keys.Length; i++)
                {
                    CQueryWherePara _where = ParaDescription.GetWherePara(_Where_Keys[i]);
                    _sbwhere.Append(_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_where.Operation) + " " + _where.ColumValue + " and ");
                }
                // Cuts the final "and " but keeps the space before it. For example, one condition
                // CustID with operator text = and value 5 gives " where CustID = 5 and ", which
                // becomes " where CustID = 5 ".
                _sbwhere.Remove(_sbwhere.Length - 4, 4);
            }
            // Free-form OtherWhere text is joined with "and" when conditions already exist;
            // otherwise it opens the where clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (_sbwhere.Length > 0)
                {
                    _sbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    _sbwhere.Append(" where " + OtherWhere);
                }
            }
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_sbshow.ToString()+_sbwhere.ToString()+" "+ v_sort,v_connection);
        }
		
        /// <summary>
        /// Opens its own connection the same way as the unpaged wrapper and forwards the out count
        /// to the overload that takes a connection.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
			o_allrecord_cnt = 0;
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt, _connection);
            }   
        }
		
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Here v_sort is a column expression, and the direction is added to it. For example,
            // "CustID" with desc becomes "CustID desc"; with none it is passed unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                    v_sort += " desc";
                else
                    v_sort += " asc";
            }
            StringBuilder _sbshow = new StringBuilder();
            StringBuilder _sbwhere = new StringBuilder();
            string[] _Show_Keys = ParaDescription.ShowKeys;
            string[] _Where_Keys = ParaDescription.WhereKeys;
            if (_Show_Keys.Length > 0)
            {
                for (int i = 0; i < _Show_Keys.Length; i++)
                {
                    CQueryShowPara _show = ParaDescription.GetShowPara(_Show_Keys[i]);
                    _sbshow.Append(_show.ColumName.Name + " as " + _show.ShowColumName + ",");
                }
                _sbshow.Remove(_sbshow.Length - 1, 1);
            }
            else
            {
                // With no chosen columns, the column list handed to Run is just "*", with no
                // select keyword.
                _sbshow.Append("*");
            }
            if (_Where_Keys.Length > 0)
            {
                for (int i = 0; i < _Where_Keys.Length; i++)
                {
                    CQueryWherePara _where = ParaDescription.GetWherePara(_Where_Keys[i]);
                    _sbwhere.Append(_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_where.Operation) + " " + _where.ColumValue + " and ");
                }
                _sbwhere.Remove(_sbwhere.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                // Unlike the unpaged Query, the where text here never carries the where keyword,
                // so OtherWhere is appended bare when there are no conditions.
                if (_sbwhere.Length > 0)
                {
                    _sbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    _sbwhere.Append(OtherWhere);
                }
            }
            // The view name, where text, column list and sort go to Run as separate pieces.
            // o_allrecord_cnt was set to 0 above because C# requires a variable to be assigned
            // before it is passed by ref.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_Contract_Price", _sbwhere.ToString(), _sbshow.ToString(), v_sort, v_pagesize, v_pageindex,v_connection,ref o_allrecord_cnt);
        }
        
		#endregion        
    }
}

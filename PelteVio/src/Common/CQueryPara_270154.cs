/*
 * Describes the eleven columns of the Vs_BillDeclareProductHzProp view and turns the show and
 * where parameters a caller adds into SQL Server queries against that view. Static properties hand
 * out column descriptors, and the private constructor records the same columns in order with their
 * captions. Instance builds a new object on every call. Callers add display columns and conditions
 * through the Add overloads, then call a Query overload. The plain form assembles one full select
 * statement, while the paged form passes column list, condition text and sort separately to Run,
 * which also reports the total row count.
 */
using System;
using System.Data;
namespace PelteVio.Common
{
    /// <summary>
    /// 单据申报的商品属性信息
    /// </summary>
    public class CQueryPara_270154 : EvlaRa.DataLib.CQueryParaBase
    {
		#region binding table
		//字段映射工具生成的固定代码 
		
		#region Columns
		
		/// <summary>
		/// ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{ 
			// Each read returns a new descriptor; the trailing number runs from 1 to 11 in the
			// same order in which the constructor registers the columns.
			get{return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);}
		}	
		
		/// <summary>
		/// RecGUID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn RecGUID
		{ 
			get{return new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",2);}
		}	
		
		/// <summary>
		/// 模块号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ModuleID
		{ 
			get{return new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3);}
		}	
		
		/// <summary>
		/// 目的字段
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ToFieldName
		{ 
			get{return new EvlaRa.DataLib.CTableColumn("ToFieldName","","VarChar",4);}
		}	
		
		/// <summary>
		/// 目的列顺序
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ToColitemIndex
		{ 
			get{return new EvlaRa.DataLib.CTableColumn("ToColitemIndex","","Int",5);}
		}	
		
		/// <summary>
		/// 目的列名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ToShowName
		{ 
			get{return new EvlaRa.DataLib.CTableColumn("ToShowName","","VarChar",6);}
		}	
		
		/// <summary>
		/// 来源字段
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn FromFieldName
		{ 
			get{return new EvlaRa.DataLib.CTableColumn("FromFieldName","","VarChar",7);}
		}	
		
		/// <summary>
		/// 来源列顺序
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn FromColItemIndex
		{ 
			get{return new EvlaRa.DataLib.CTableColumn("FromColItemIndex","","Int",8);}
		}	
		
		/// <summary>
		/// 来源列名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn FromShowName
		{ 
			get{return new EvlaRa.DataLib.CTableColumn("FromShowName","","VarChar",9);}
		}	
		
		/// <summary>
		/// 类型
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Sign
		{ 
			get{return new EvlaRa.DataLib.CTableColumn("Sign","","Char",10);}
		}	
		
		/// <summary>
		/// 反填否
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn IsUpdateField
		{ 
			get{return new EvlaRa.DataLib.CTableColumn("IsUpdateField","","Char",11);}
		}	
		#endregion
		
		//构造器私有
		private CQueryPara_270154()
		{
			// Every column is recorded three ways: _arraylist keeps the order, _column_list maps
			// the column name to its caption, and _list maps it to a descriptor built with the
			// same arguments as the matching static property.
			_propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// The plain Query reads from _viewname, but the paged Query passes the same view name
			// as a literal, so renaming the view means changing both places.
			_viewname="Vs_BillDeclareProductHzProp";
			// Hashtable.Add throws when a key is already present, so each column name may appear
			// only once. A new column needs a static property plus a matching triple here with the
			// next number.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","RecGUID");
			_list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",2));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));
			_arraylist.Add("ToFieldName");
			_column_list.Add("ToFieldName","目的字段");
			_list.Add("ToFieldName",new EvlaRa.DataLib.CTableColumn("ToFieldName","","VarChar",4));
			_arraylist.Add("ToColitemIndex");
			_column_list.Add("ToColitemIndex","目的列顺序");
			_list.Add("ToColitemIndex",new EvlaRa.DataLib.CTableColumn("ToColitemIndex","","Int",5));
			_arraylist.Add("ToShowName");
			_column_list.Add("ToShowName","目的列名称");
			_list.Add("ToShowName",new EvlaRa.DataLib.CTableColumn("ToShowName","","VarChar",6));
			_arraylist.Add("FromFieldName");
			_column_list.Add("FromFieldName","来源字段");
			_list.Add("FromFieldName",new EvlaRa.DataLib.CTableColumn("FromFieldName","","VarChar",7));
			_arraylist.Add("FromColItemIndex");
			_column_list.Add("FromColItemIndex","来源列顺序");
			_list.Add("FromColItemIndex",new EvlaRa.DataLib.CTableColumn("FromColItemIndex","","Int",8));
			_arraylist.Add("FromShowName");
			_column_list.Add("FromShowName","来源列名称");
			_list.Add("FromShowName",new EvlaRa.DataLib.CTableColumn("FromShowName","","VarChar",9));
			_arraylist.Add("Sign");
			_column_list.Add("Sign","类型");
			_list.Add("Sign",new EvlaRa.DataLib.CTableColumn("Sign","","Char",10));
			_arraylist.Add("IsUpdateField");
			_column_list.Add("IsUpdateField","反填否");
			_list.Add("IsUpdateField",new EvlaRa.DataLib.CTableColumn("IsUpdateField","","Char",11));
			
		}
		
		/// <summary>
		/// This is the only way to create the class from outside, and it returns a fresh object on
		/// every call rather than a cached one.
		/// </summary>
		public static CQueryPara_270154 Instance()
		{
			return new CQueryPara_270154();
		}
		#endregion
		

		
        #region inherite

		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			// The operator is given as an OperationMark here; the overload below takes the same
			// three pieces but with the operator as an int.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast to OperationMark without a check; C# allows the cast for any number,
			// whether or not it names a defined member.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // The show overloads pick a column for the select list, either with an explicit alias
            // name or, below, with none.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
		

		
        public override DataTable Query(string v_sort)
        {
            // Builds a connection from the environment's CurrentConnectionStr without opening it
            // here. It hands the connection to the overload below, and the using block disposes it
            // after the DataTable is returned.
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort,connection);
            }
        }
        public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder _selectsql = new System.Text.StringBuilder();

            System.Text.StringBuilder _wheresql = new System.Text.StringBuilder();

            // Show keys decide the select list and where keys decide the conditions; either array
            // may be empty, and each is handled on its own.
            string[] _keys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;

            if (_keys.Length > 0)
            {
                _selectsql.Append("select ");
                for (int _i = 0; _i < _keys.Length; _i++)
                {
                    EvlaRa.DataLib.CQueryShowPara _showpara = ParaDescription.GetShowPara(_keys[_i]);
                    _selectsql.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                // Drops the trailing comma. For example, with ID shown as ID and Sign shown as
                // Kind, the list becomes "select ID as ID,Sign as Kind" before the from clause is
                // appended.
                _selectsql.Remove(_selectsql.Length - 1, 1);
                _selectsql.Append(" from " + _viewname + " with (nolock) ");
            }
            else
            {
                // With no show keys, every column of the view comes back under its own name.
                _selectsql.Append("select * from " + _viewname + " with (nolock) ");
            }

            if (_wherekeys.Length > 0)
            {
                _wheresql.Append(" where ");
                for (int _i = 0; _i < _wherekeys.Length; _i++)
                {
                    EvlaRa.DataLib.CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeys[_i]);
                    // Each condition is written as column name, the operator text from
                    // ConvertOperationMark and the raw ColumValue, followed by " and ". Any quotes
                    // a text value needs must therefore already be inside ColumValue.
                    _wheresql.Append(_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
                }
                // Only the last four characters, "and ", are removed from the final " and ". With
                // one condition on ModuleID with value 3, the clause ends as " where ModuleID <op>
                // 3 " with a trailing space.
                _wheresql.Remove(_wheresql.Length - 4, 4);
            }


            // OtherWhere is extra condition text added verbatim. It is joined with " and " after
            // the built conditions, or it opens the where clause itself when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (_wheresql.Length > 0)
                {
                    _wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    _wheresql.Append(" where " + OtherWhere);
                }
            }



            // v_sort is appended after one space exactly as given. Nothing here adds an order by
            // keyword, so any ordering text must include it, and an empty string adds no ordering.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_selectsql.ToString() + _wheresql.ToString() + " " + v_sort,v_connection);

            return dt;
        }
		
		
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // The out parameter is assigned up front because C# requires it on every path; the
            // inner overload assigns it again.
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection conneciton = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,conneciton);
            }
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            // The direction becomes a suffix on the sort text: "ID" with desc gives "ID desc". A
            // direction of none leaves the text as passed, so it may already carry its own
            // direction.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }


            System.Text.StringBuilder _selectsql = new System.Text.StringBuilder();

            System.Text.StringBuilder _wheresql = new System.Text.StringBuilder();




            string[] _keys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;

            // Unlike the plain form, this builds only the column list and the condition text,
            // without select, from or where keywords. Run takes view name, conditions, columns,
            // sort, page size and page index as separate arguments.
            if (_keys.Length > 0)
            {
                for (int _i = 0; _i < _keys.Length; _i++)
                {
                    EvlaRa.DataLib.CQueryShowPara _showpara = ParaDescription.GetShowPara(_keys[_i]);
                    _selectsql.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                _selectsql.Remove(_selectsql.Length - 1, 1);
            }
            else
            {
                _selectsql.Append("*");
            }

            if (_wherekeys.Length > 0)
            {
                for (int _i = 0; _i < _wherekeys.Length; _i++)
                {
                    EvlaRa.DataLib.CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeys[_i]);
                    _wheresql.Append(_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
                }
                _wheresql.Remove(_wheresql.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (_wheresql.Length > 0)
                {
                    _wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere alone becomes the whole condition text,
                    // again without a where keyword.
                    _wheresql.Append(OtherWhere);
                }
            }

            // Run writes the total row count into o_allrecord_cnt by ref, and v_pagesize and
            // v_pageindex are passed through unchanged.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("Vs_BillDeclareProductHzProp", _wheresql.ToString(), _selectsql.ToString(), v_sort, v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);

            return dt;
        }
		#endregion
    }
}

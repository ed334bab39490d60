/*
 * Binds the eight columns of the VS_BillDeclareProductHzField view to the same
 * parameter-collecting and SQL-building scheme used for the property view. The constructor
 * registers each column in order with a caption and a descriptor, matching the static properties.
 * Callers gather show columns and conditions through the Add overloads. One Query overload returns
 * all matching rows in a single statement, and another passes the pieces to Run for one page plus
 * a total count. The overloads without a connection create one from the current environment and
 * dispose it once the result is back.
 */
using System;
using System.Data;
namespace PelteVio.Common
{
    /// <summary>
    /// 单据申报商品属性汇总表
    /// </summary>
    public class CQueryPara_270155 : EvlaRa.DataLib.CQueryParaBase
    {
		#region binding table
		//字段映射工具生成的固定代码 
		
		#region Columns
		
		/// <summary>
		/// ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{ 
			// A new descriptor is built on every read; the trailing numbers run from 1 to 8 in the
			// order in which the constructor registers the columns.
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
		/// 单据ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BIllid
		{ 
			// The column name BIllid keeps this exact casing here and in the constructor, where
			// the same string serves as the Hashtable key.
			get{return new EvlaRa.DataLib.CTableColumn("BIllid","","Int",4);}
		}	
		
		/// <summary>
		/// 字段名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn FieldName
		{ 
			get{return new EvlaRa.DataLib.CTableColumn("FieldName","","VarChar",5);}
		}	
		
		/// <summary>
		/// 显示名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ShowName
		{ 
			get{return new EvlaRa.DataLib.CTableColumn("ShowName","","VarChar",6);}
		}	
		
		/// <summary>
		/// 列顺序
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ColItemIndex
		{ 
			get{return new EvlaRa.DataLib.CTableColumn("ColItemIndex","","Int",7);}
		}	
		
		/// <summary>
		/// 汇总否
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Sign
		{ 
			get{return new EvlaRa.DataLib.CTableColumn("Sign","","Char",8);}
		}	
		#endregion
		
		//构造器私有
		private CQueryPara_270155()
		{
			// The constructor fills three collections in step: the ordered name list, the
			// name-to-caption table and the name-to-descriptor table. A column added to one should
			// be added to all three.
			_propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// The same view name appears again as a literal in the paged Query, so the two must
			// stay in agreement.
			_viewname="VS_BillDeclareProductHzField";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","RecGUID");
			_list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",2));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));
			_arraylist.Add("BIllid");
			_column_list.Add("BIllid","单据ID");
			_list.Add("BIllid",new EvlaRa.DataLib.CTableColumn("BIllid","","Int",4));
			_arraylist.Add("FieldName");
			_column_list.Add("FieldName","字段名称");
			_list.Add("FieldName",new EvlaRa.DataLib.CTableColumn("FieldName","","VarChar",5));
			_arraylist.Add("ShowName");
			_column_list.Add("ShowName","显示名称");
			_list.Add("ShowName",new EvlaRa.DataLib.CTableColumn("ShowName","","VarChar",6));
			_arraylist.Add("ColItemIndex");
			_column_list.Add("ColItemIndex","列顺序");
			_list.Add("ColItemIndex",new EvlaRa.DataLib.CTableColumn("ColItemIndex","","Int",7));
			_arraylist.Add("Sign");
			_column_list.Add("Sign","汇总否");
			// Hashtable.Add throws on a duplicate key, so every registered column name must be
			// unique within this constructor.
			_list.Add("Sign",new EvlaRa.DataLib.CTableColumn("Sign","","Char",8));
			
		}
		
		/// <summary>
		/// Returns a newly constructed object on each call; the private constructor leaves this as
		/// the only way in from outside.
		/// </summary>
		public static CQueryPara_270155 Instance()
		{
			return new CQueryPara_270155();
		}
		#endregion
		

		
        #region inherite

		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			// This where overload takes the operator as an OperationMark; the next one accepts an
			// int and casts it, which C# permits even for values that name no member.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // The alias overload sets the name under which the column is returned; the overload
            // after it gives only the column.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
		

		
        public override DataTable Query(string v_sort)
        {
            // The connection built here is not opened in this method. It is passed on and disposed
            // by the using block after the inner Query returns its table.
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort,connection);
            }
        }
        public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder _selectsql = new System.Text.StringBuilder();

            System.Text.StringBuilder _wheresql = new System.Text.StringBuilder();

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
                // Removing the last character deletes the trailing comma. For example, "select
                // FieldName as FieldName,Sign as Flag," becomes "select FieldName as
                // FieldName,Sign as Flag".
                _selectsql.Remove(_selectsql.Length - 1, 1);
                _selectsql.Append(" from " + _viewname + " with (nolock) ");
            }
            else
            {
                _selectsql.Append("select * from " + _viewname + " with (nolock) ");
            }

            if (_wherekeys.Length > 0)
            {
                _wheresql.Append(" where ");
                for (int _i = 0; _i < _wherekeys.Length; _i++)
                {
                    EvlaRa.DataLib.CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeys[_i]);
                    _wheresql.Append(_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
                }
                // Each condition ends in " and ", and the last four characters are cut, so one
                // condition on BIllid with value 12 ends as " where BIllid <op> 12 " with a
                // trailing space.
                _wheresql.Remove(_wheresql.Length - 4, 4);
            }


            // Non-blank OtherWhere is appended as written, after " and " when conditions exist, or
            // after " where " when they do not.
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



            // The final SQL is the select part, the where part, one space and v_sort as given, so
            // any ordering keyword must come with v_sort.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_selectsql.ToString() + _wheresql.ToString() + " " + v_sort,v_connection);

            return dt;
        }
		
		
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection conneciton = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,conneciton);
            }
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            // Adds " asc" or " desc" to the sort text. For example, "ColItemIndex" with asc
            // becomes "ColItemIndex asc", while none leaves it unchanged.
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

            // Only the column list is built here, and "*" is used when no show keys exist. Run
            // receives it separately from the view name, so no select or from keyword is written.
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
                    // Without built conditions, OtherWhere becomes the entire condition text
                    // passed to Run, with no where keyword added.
                    _wheresql.Append(OtherWhere);
                }
            }

            // Run returns the requested page as a DataTable and sets o_allrecord_cnt by ref to the
            // total count.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("VS_BillDeclareProductHzField", _wheresql.ToString(), _selectsql.ToString(), v_sort, v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);

            return dt;
        }
		#endregion
    }
}

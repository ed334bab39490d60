/*
 * Builds and runs read-only queries against the Product_Change_Value view of product change
 * records. The static column properties give callers typed CTableColumn descriptors. Callers pass
 * these to the Add overloads to register filter conditions or display columns in the shared
 * parameter collection. The Query overloads then read back the show and where keys through
 * ParaDescription and join them with OtherWhere into SQL text. They hand that text to
 * CSqlServerDataQueryAcess, either as one full statement or as separate pieces for paging. The
 * overloads without a connection open a default one from CEnvironment and delegate to the overload
 * that takes a connection.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Product
{
	/// <summary>
	/// 产品变更信息查询条件
	/// </summary>	
	public class CQueryPara_50136:CQueryParaBase
	{
	#region 产品变更信息构造属性；目的：便于查询输入时列类型都知道
		#region 属性集合
		/// <summary>
		/// Each getter builds a new descriptor on every read from four values: the column name, an
		/// empty second argument, the SQL type, and an ordinal from 1 to 11 that matches the
		/// registration order in the constructor.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
 				return new CTableColumn("ID","","Int",1);
			}
			
		}
		
		public static CTableColumn FuncID
		{
			get
			{
 				return new CTableColumn("FuncID","","Int",2);
			}
			
		}
		
		public static CTableColumn BillID
		{
			get
			{
 				return new CTableColumn("BillID","","Int",3);
			}
			
		}

        public static CTableColumn TableName
        {
            get
            {
                return new CTableColumn("TableName", "", "VarChar", 4);
            }

        }

        public static CTableColumn KeyField
        {
            get
            {
                return new CTableColumn("KeyField", "", "VarChar", 5);
            }

        }

		public static CTableColumn KeyValue
		{
			get
			{
 				return new CTableColumn("KeyValue","","Int",6);
			}
			
		}

        public static CTableColumn FieldName
        {
            get
            {
                return new CTableColumn("FieldName", "", "VarChar", 7);
            }

        }

		public static CTableColumn FieldValue
		{
			get
			{
 				return new CTableColumn("FieldValue","","VarChar",8);
			}
			
		}

        public static CTableColumn FieldType
        {
            get
            {
                return new CTableColumn("FieldType", "", "VarChar", 9);
            }

        }

		public static CTableColumn ChgNo
		{
			get
			{
 				return new CTableColumn("ChgNo","","Int",10);
			}
			
		}
		
		public static CTableColumn Status
		{
			get
			{
 				return new CTableColumn("Status","","Char",11);
			}
			
		}
		#endregion
		#region 属性列表初使化
		/// <summary>
		/// Private, so instances come only from Instance(). The three collections are keyed by the
		/// same column names: _arraylist keeps the registration order, _column_list maps each name
		/// to its display caption, and _list maps it to its descriptor. Hashtable.Add throws on a
		/// repeated key, so each column name can be registered only once.
		/// </summary>
		private CQueryPara_50136()
		{		
			// Every condition and display column added through the Add overloads below goes into
			// this collection.
			_propertycollection=CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist = new ArrayList();

			// The Query methods write this same view name literally into their SQL.
			_viewname="Product_Change_Value";

			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			
			_arraylist.Add("FuncID");
			_column_list.Add("FuncID","功能接口ID");
			_list.Add("FuncID",new CTableColumn("FuncID","","Int",2));
			
			_arraylist.Add("BillID");
			_column_list.Add("BillID","主表ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",3));

            _arraylist.Add("TableName");
            _column_list.Add("TableName", "表名称");
            _list.Add("TableName", new CTableColumn("TableName", "", "VarChar", 4));

            _arraylist.Add("KeyField");
            _column_list.Add("KeyField", "主键字段");
            _list.Add("KeyField", new CTableColumn("KeyField", "", "VarChar", 5));

			_arraylist.Add("KeyValue");
			_column_list.Add("KeyValue","主键值");
			_list.Add("KeyValue",new CTableColumn("KeyValue","","Int",6));

            _arraylist.Add("FieldName");
            _column_list.Add("FieldName", "字段名称");
            _list.Add("FieldName", new CTableColumn("FieldName", "", "VarChar", 7));

			_arraylist.Add("FieldValue");
			_column_list.Add("FieldValue","字段值");
			_list.Add("FieldValue",new CTableColumn("FieldValue","","VarChar",8));

            _arraylist.Add("FieldType");
            _column_list.Add("FieldType", "字段类型");
            _list.Add("FieldType", new CTableColumn("FieldType", "", "VarChar", 9));

			_arraylist.Add("ChgNo");
			_column_list.Add("ChgNo","变更次数");
			_list.Add("ChgNo",new CTableColumn("ChgNo","","Int",10));
			
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",11));			
		}
		#endregion
			
		/// <summary>
		/// Returns a new object on each call, so the three lookup tables are rebuilt every time.
		/// </summary>
		public static CQueryPara_50136 Instance()
		{
			return new CQueryPara_50136();
		}
		
		#region 添加查询条件
		/// <summary>
		/// 添加查询条件
		/// </summary>
		/// <param name="v_columnname">查询的列</param>
		/// <param name="v_columnvalue">查询列的值</param>
		/// <param name="v_operation">查询的操作通过比较运算符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Casting an int to OperationMark does no range check, so any integer is accepted and
		/// passed on unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		#endregion
			
		#region 添加显示字段
		/// <summary>
		/// 添加显示列
		/// </summary>
		/// <param name="v_columnname">查询的列</param>		
		/// <param name="v_showcolumname">显示的列</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Without a caption, the display column is registered from the descriptor alone.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion

		#region 执行查询
		/// <summary>
		/// 执行查询，使用默认的数据连接
		/// </summary>	
		/// <param name="v_sort">排序</param>
		/// <returns>返回一个DataTable</returns>
		public override DataTable Query(string v_sort)
		{
            // The using block disposes the connection after the inner Query returns, and the
            // DataTable is already filled by then.
            using (SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, t_connection);
            }
		}

		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_commandText =new StringBuilder();
			StringBuilder v_where=new StringBuilder();
			
			//拼查询串
			string[] t_showkeys = ParaDescription.ShowKeys;
			string[] t_wherekeys = ParaDescription.WhereKeys;
							
			// With no display columns registered, the statement falls back to select *. Example:
			// show keys ID and ChgNo with captions ID and 变更次数 build "select ID as ID,ChgNo as
			// 变更次数,", and the Remove then drops the trailing comma.
			if (t_showkeys.Length > 0)
			{
				v_commandText.Append("select ");
				for( int i=0;i<t_showkeys.Length;i++)
				{
					CQueryShowPara t_para = ParaDescription.GetShowPara(t_showkeys[i]);
					v_commandText.Append(t_para.ColumName.Name+" as "+ t_para.ShowColumName + ",");			
				}

				v_commandText.Remove(v_commandText.Length-1,1);

				v_commandText.Append(" from Product_Change_Value with (nolock) " );
			}
			else
				v_commandText.Append("select * from Product_Change_Value with (nolock) ");

			if (t_wherekeys.Length > 0)
			{ 
				v_where.Append(" where ");
				for( int i=0;i<t_wherekeys.Length;i++)
				{				
					CQueryWherePara t_para = ParaDescription.GetWherePara(t_wherekeys[i]);
					// Each condition is written verbatim as name, operator text from
					// ConvertOperationMark, and value, so text values must arrive with their own
					// quotes. Example: value 5 on ID gives "ID <op> 5 and ". The Remove after the
					// loop strips four characters, leaving "ID <op> 5 " with one trailing space.
					v_where.Append(t_para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(t_para.Operation) + " " + t_para.ColumValue + " and ");					
				}
				//去掉and
				v_where.Remove(v_where.Length-4,4);
			}

            // OtherWhere is extra raw condition text. It joins the built conditions with and, or
            // opens the where clause itself when no conditions were registered.
            if (OtherWhere.Trim()!="")
            {
                if (v_where.Length > 0)
                {
                    v_where.Append(" and " + OtherWhere);
                }
                else
                {
                    v_where.Append(" where " + OtherWhere);
                }
            }

			// v_sort is appended after a single space and nothing else, so it must be empty or a
			// complete clause that carries its own order by keywords.
			DataTable t_resultset=CSqlServerDataQueryAcess.Instance().Run(v_commandText.ToString()+v_where.ToString()+" "+v_sort,v_connection);		
			
			return t_resultset;
		}
		
		/// <summary>
		/// 执行查询，使用默认的数据连接
		/// </summary>
		/// <param name="v_pagesize">页显示数</param>		
		/// <param name="v_pageindex">页位置，-1为末页</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总的记录数</param>
		/// <returns>返回一个DataTable</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
           
            using (SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {             
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, t_connection);
            }
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{		
			// The count must be assigned here because it is passed by ref to Run further down.
			o_allrecord_cnt = 0;
			//拼排序信息
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
					v_sort = v_sort + " desc";
				else
					v_sort = v_sort + " asc";
            }

            StringBuilder t_showcolumnname = new StringBuilder();
            StringBuilder t_where = new StringBuilder();

            //拼查询串
            string[] t_showkeys = ParaDescription.ShowKeys;
            string[] t_wherekeys = ParaDescription.WhereKeys;

            // Unlike the non-paged overload, this one builds only the column list, using * when
            // none are registered. The view name, filter, columns and sort then go to Run as
            // separate arguments.
            if (t_showkeys.Length > 0)
            {
                for (int i = 0; i < t_showkeys.Length; i++)
                {
                    CQueryShowPara t_para = ParaDescription.GetShowPara(t_showkeys[i]);
                    t_showcolumnname.Append(t_para.ColumName.Name + " as " + t_para.ShowColumName + ",");
                }

                t_showcolumnname.Remove(t_showcolumnname.Length - 1, 1);
            }
            else
                t_showcolumnname.Append("*");

            if (t_wherekeys.Length > 0)
            {

                for (int i = 0; i < t_wherekeys.Length; i++)
                {
                    CQueryWherePara t_para = ParaDescription.GetWherePara(t_wherekeys[i]);
                    t_where.Append(t_para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(t_para.Operation) + " " + t_para.ColumValue + " and ");
                }
                //去掉and
                t_where.Remove(t_where.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (t_where.Length > 0)
                {
                    t_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // The filter text here carries no where keyword, so OtherWhere goes in alone
                    // when no conditions were registered.
                    t_where.Append(OtherWhere);
                }
            }

			// Run fills the total record count through the ref argument, and it reaches the caller
			// as the out parameter.
			DataTable t_resultset=CSqlServerDataQueryAcess.Instance().Run("Product_Change_Value", t_where.ToString(), t_showcolumnname.ToString(), v_sort, v_pagesize, v_pageindex,v_connection,ref o_allrecord_cnt);
			
			return t_resultset;
		}
		#endregion
		#endregion
	}
}

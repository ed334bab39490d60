/*
 * Describes the 25 columns of the vs_SoonHistory view and turns collected output and filter
 * entries into SQL text run against that view. The static properties and the constructor's three
 * tables carry the same column names, SQL types and ordinals. The Add overloads push show or where
 * entries into a property collection, which the Query methods read back through ParaDescription.
 * Each Query either builds one full statement (select list, from with nolock, where, then the
 * caller's sort text) or hands the pieces and the view name to a paged runner. Callers get an
 * object from Instance, add entries, optionally set OtherWhere, then call one Query; the overloads
 * without a connection create a scoped one from the current environment's connection string.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
/// <summary>
/// CQueryPara 的摘要说明
/// </summary>
namespace PelteVio.Soon
{
	/// <summary>
	/// Query parameter set bound to vs_SoonHistory; the view name appears as _viewname in the
	/// constructor and as a literal in each Query path, so renaming the view means changing every
	/// one of them.
	/// </summary>
	public class CQueryPara_40055 : EvlaRa.DataLib.CQueryParaBase
    {
		#region 数据库及视图名称


		#endregion
		#region 可操作字段
		/// <summary>
		/// Each getter builds a new CTableColumn on every read, so two reads give distinct objects
		/// built from the same arguments; the name, SQL type and ordinal must stay in step with the
		/// matching entry added in the constructor.
		/// </summary>
		public static CTableColumn ID 
        { 
            get 
            { 
                return new CTableColumn("ID","","Int",1); 
            } 
        }

		public static CTableColumn CustID 
        { 
            get 
            { 
                return new CTableColumn("CustID","","Int",2); 
            } 
        }

		public static CTableColumn OpName 
        { 
            get 
            { 
                return new CTableColumn("OpName","","VarChar",3); 
            } 
        }

		public static CTableColumn CustOpName 
        { 
            get 
            { 
                return new CTableColumn("CustOpName","","VarChar",4); 
            } 
        }

		public static CTableColumn SpecNo 
        { 
            get 
            { 
                return new CTableColumn("SpecNo","","VarChar",5); 
            } 
        }

		public static CTableColumn SoonBillNo 
        { 
            get 
            { 
                return new CTableColumn("SoonBillNo","","VarChar",6); 
            } 
        }

		public static CTableColumn SoonCorpID 
        { 
            get 
            { 
                // Four columns (SoonCorpID, GoodsUnit, ApproveStatus, SoonType) pass a Dict name
                // as the second argument, both here and in the constructor; every other column
                // passes an empty string there.
                return new CTableColumn("SoonCorpID", "DictSoonCorp", "Int",7); 
            } 
        }

		public static CTableColumn SoonDate 
        { 
            get 
            { 
                return new CTableColumn("SoonDate","","DateTime",8); 
            } 
        }

		public static CTableColumn CustNo 
        { 
            get 
            { 
                return new CTableColumn("CustNo","","VarChar",9); 
            } 
        }

		public static CTableColumn CustName 
        { 
            get 
            { 
                return new CTableColumn("CustName","","VarChar",10); 
            } 
        }

		public static CTableColumn Country 
        { 
            get 
            { 
                return new CTableColumn("Country","","VarChar",11); 
            } 
        }

		public static CTableColumn GoodsNum 
        { 
            get 
            { 
                return new CTableColumn("GoodsNum","","Int",12); 
            } 
        }

		public static CTableColumn GoodsUnit 
        { 
            get 
            { 
                return new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar",13); 
            } 
        }

		public static CTableColumn UnitPrice 
        { 
            get 
            { 
                return new CTableColumn("UnitPrice","","Decimal",14); 
            } 
        }

		public static CTableColumn SampleFee 
        { 
            get 
            { 
                return new CTableColumn("SampleFee","","Decimal",15); 
            } 
        }

		public static CTableColumn SpecID 
        { 
            get 
            { 
                return new CTableColumn("SpecID","","Int",16); 
            } 
        }

		public static CTableColumn ProductID 
        { 
            get 
            { 
                return new CTableColumn("ProductID","","Int",17); 
            } 
        }

		public static CTableColumn GoodsCode 
        { 
            get 
            { 
                return new CTableColumn("GoodsCode","","VarChar",18); 
            } 
        }

		public static CTableColumn CustGoodsCode 
        { 
            get 
            { 
                return new CTableColumn("CustGoodsCode","","VarChar",19); 
            } 
        }

		public static CTableColumn OpCode 
        { 
            get 
            { 
                return new CTableColumn("OpCode","","VarChar",20); 
            } 
        }

		public static CTableColumn ApproveStatus 
        { 
            get 
            { 
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char",21); 
            } 
        }

		public static CTableColumn CreateTime 
        { 
            get 
            { 
                return new CTableColumn("CreateTime","","DateTime",22); 
            } 
        }

		public static CTableColumn SoonProductID 
        { 
            get 
            { 
                return new CTableColumn("SoonProductID","","Int",23); 
            } 
        }

		public static CTableColumn SortID 
        { 
            get 
            { 
                return new CTableColumn("SortID","","Int",24); 
            } 
        }

		public static CTableColumn SoonType 
        { 
            get 
            { 
                return new CTableColumn("SoonType", "DictSoonType", "Int",25); 
            } 
        }



		#endregion
		#region 构造函数




		/// <summary>
		/// Private, so Instance is the only way to get an object; the body fills the three lookup
		/// tables in ordinal order from 1 to 25.
		/// </summary>
		private CQueryPara_40055()
		{
			// Where and show entries added through the Add overloads are stored in this
			// collection.
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps each column name to its CTableColumn, _column_list maps it to a Chinese
			// display caption, and _arraylist keeps the names in insertion order, which a
			// Hashtable does not preserve.
			_list = new Hashtable();	
			_column_list = new Hashtable();
			_arraylist=new ArrayList();


			//绑定视图
			_viewname = "vs_SoonHistory";

			// Each column is registered three times under the same key; Hashtable.Add throws
			// ArgumentException on a repeated key, so listing a column twice makes the constructor
			// fail.
			_arraylist.Add ("ID");
			_column_list.Add("ID","单据ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int",1)); 

			_arraylist.Add ("CustID");
			_column_list.Add("CustID","客户ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int",2)); 

			_arraylist.Add ("OpName");
			_column_list.Add("OpName","操作员");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar",3)); 

			_arraylist.Add ("CustOpName");
			_column_list.Add("CustOpName","业务员");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar",4)); 

			_arraylist.Add ("SpecNo");
			_column_list.Add("SpecNo","规格编号");
            _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar",5)); 

			_arraylist.Add ("SoonBillNo");
			_column_list.Add("SoonBillNo","快件单号");
            _list.Add("SoonBillNo", new CTableColumn("SoonBillNo", "", "VarChar",6)); 

			_arraylist.Add ("SoonCorpID");
			_column_list.Add("SoonCorpID","快递公司");
            _list.Add("SoonCorpID", new CTableColumn("SoonCorpID", "DictSoonCorp", "Int",7)); 

			_arraylist.Add ("SoonDate");
			_column_list.Add("SoonDate","快件日期");
            _list.Add("SoonDate", new CTableColumn("SoonDate", "", "DateTime",8)); 

			_arraylist.Add ("CustNo");
			_column_list.Add("CustNo","客户编码");
            _list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar",9)); 

			_arraylist.Add ("CustName");
			_column_list.Add("CustName","客户名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar",10)); 

			_arraylist.Add ("Country");
			_column_list.Add("Country","国家");
            _list.Add("Country", new CTableColumn("Country", "", "VarChar",11)); 

			_arraylist.Add ("GoodsNum");
			_column_list.Add("GoodsNum","数量");
            _list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Int",12)); 

			_arraylist.Add ("GoodsUnit");
			_column_list.Add("GoodsUnit","数量单位");
            _list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar",13)); 

			_arraylist.Add ("UnitPrice");
			_column_list.Add("UnitPrice","单价");
            _list.Add("UnitPrice", new CTableColumn("UnitPrice", "", "Decimal",14)); 

			_arraylist.Add ("SampleFee");
			_column_list.Add("SampleFee","样品费(元)");
            _list.Add("SampleFee", new CTableColumn("SampleFee", "", "Decimal",15)); 

			_arraylist.Add ("SpecID");
			_column_list.Add("SpecID","规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID", "", "Int",16)); 

			_arraylist.Add ("ProductID");
			_column_list.Add("ProductID","产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int",17)); 

			_arraylist.Add ("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar",18)); 

			_arraylist.Add ("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar",19)); 

			_arraylist.Add ("OpCode");
			// OpCode gets the same caption as OpName, so the two cannot be told apart by caption
			// alone.
			_column_list.Add("OpCode","操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar",20)); 

			_arraylist.Add ("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char",21)); 

			_arraylist.Add ("CreateTime");
			_column_list.Add("CreateTime","制单日期");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime",22)); 

			_arraylist.Add ("SoonProductID");
			_column_list.Add("SoonProductID","快件产品ID");
            _list.Add("SoonProductID", new CTableColumn("SoonProductID", "", "Int",23)); 

			_arraylist.Add ("SortID");
			_column_list.Add("SortID","排序序号");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int",24)); 

			_arraylist.Add ("SoonType");
			_column_list.Add("SoonType","收寄方式");
            _list.Add("SoonType", new CTableColumn("SoonType", "DictSoonType", "Int",25)); 

		}



		#endregion
		#region 公共方法






		/// <summary>
		/// 获取一个实例
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_40055  Instance()
		{
			// Creates a new object on every call; nothing is cached here.
			return new CQueryPara_40055 ();
		}
		#region 添加参数




		/// <summary>
		/// Records a filter entry; the value stays a string and is later written into the where
		/// clause exactly as given, so quoting or formatting of the literal comes from the caller.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add (CQueryWherePara.Instance (v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// Same as the OperationMark overload, but takes the operation as an integer and casts it
		/// to OperationMark.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add (CQueryWherePara.Instance (v_columnname, v_columnvalue, (OperationMark) v_operation));
		}

		/// <summary>
		/// Records an output column with an alias; Query writes it as "Name as alias".
		/// </summary>
		public override void Add (CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add (CQueryShowPara.Instance (v_columnname,v_showcolumname) );
		}
		/// <summary>
		/// Records an output column without an alias argument; whatever alias it gets comes from
		/// CQueryShowPara.Instance.
		/// </summary>
		public override void Add (CTableColumn v_columnname)
		{
			_propertycollection.Add (CQueryShowPara.Instance (v_columnname) );
		}



		#endregion

		#region 公共查询方法




		/// <summary>
		/// Creates a connection from the current environment's connection string and delegates to
		/// the overload that takes one; the using block disposes it as soon as that call returns.
		/// </summary>
		public override DataTable Query(string v_sort) 
		{	

			using (SqlConnection sqlconn = new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query (v_sort, sqlconn);				
			}	
		}


		/// <summary>
		/// Builds one complete statement: select list, from clause, optional where, then v_sort
		/// appended after a single space with no keyword added, so a caller wanting ordering passes
		/// the whole "order by ..." text, and an empty string adds nothing.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection) 
		{	
			
			StringBuilder v_select_sql = new StringBuilder();//select
			StringBuilder v_where_sql = new StringBuilder(); //where

			// ShowKeys decides the select list and WhereKeys the filter; each key is looked up
			// again to get its entry.
			string[] _showkeys=ParaDescription.ShowKeys ;
			string[] _wherekeys=ParaDescription.WhereKeys;

			//为select加入字段
			if (_showkeys.Length >0)
			{ 
				v_select_sql.Append ("select ");

				// Each entry adds "Name as Alias,", so with ID aliased as A and CustID as B the
				// builder holds "select ID as A,CustID as B," before the trailing comma is cut.
				for (int i =0;i<_showkeys.Length ;i++)
				{
					
					CQueryShowPara cqp= ParaDescription.GetShowPara (_showkeys[i]);
					
					v_select_sql.Append (cqp.ColumName.Name+" as "+cqp.ShowColumName+",");//输出字段
					
				}
				// Drops the final comma left by the loop, which must happen before the from clause
				// is appended.
				v_select_sql.Remove( v_select_sql.Length-1,1);
				v_select_sql.Append (" from vs_SoonHistory with (nolock) ");
			}
			else
			{
				// With no show entries every column of the view is returned.
				v_select_sql.Append ("select * from vs_SoonHistory with (nolock) ");
			}
				
			//where加入字段
			if (_wherekeys.Length>0)
			{
				v_where_sql.Append(" where ");
				
				for (int i =0;i<_wherekeys.Length;i++)
				{
					CQueryWherePara cqp=ParaDescription.GetWherePara (_wherekeys[i]);
					// Each filter adds "Name op value and ", with op produced by
					// ConvertOperationMark and the value inserted verbatim.
					v_where_sql.Append (cqp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(cqp.Operation)+" " 						+cqp.ColumValue +" and ");				
						
				}
				// Cuts the last "and " (four characters), leaving a trailing space: two filters
				// give " where ID op 5 and CustID op 7 ".
				v_where_sql.Remove (v_where_sql.Length-4,4);
			}

			// OtherWhere is extra condition text; it is joined with " and " when filters already
			// exist, or opens the where clause itself when none do.
			if (OtherWhere.Trim ()!="")
			{

				if (v_where_sql.Length >0)
				{		
					v_where_sql.Append (" and "+OtherWhere);
				}
				else
				{
					v_where_sql.Append (" where "+OtherWhere);
				}

			}

			// Concatenates the select, where and sort text and runs the result on the given
			// connection.
			DataTable _datatable=CSqlServerDataQueryAcess.Instance().Run (v_select_sql.ToString()+v_where_sql.ToString()+" "+v_sort,v_connection );


			return _datatable;
		}



		/// <summary>
		/// Paged variant that creates its own scoped connection; the total row count comes back
		/// through o_allrecord_cnt.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before the method returns; the inner overload
			// resets it and passes it on to be filled.
			o_allrecord_cnt=0;

			using (SqlConnection sqlconn = new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query (v_pagesize, v_pageindex, v_sort , v_orderdirection , out o_allrecord_cnt,  sqlconn);				
			}			
		}

		/// <summary>
		/// Unlike the full-statement overload, this one passes the select list, filter and sort to
		/// the paged runner as separate strings along with the view name.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt=0;

			// With asc or desc the direction word is appended to v_sort, so "SoonDate" becomes
			// "SoonDate desc"; with none, v_sort is passed unchanged.
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc" ;
				}
			}
			StringBuilder v_select_sql = new StringBuilder ();//select
			StringBuilder v_where_sql = new StringBuilder ();//where
			
			

			// Uses the same key lists as the full query, but the select text here has neither a
			// "select" keyword nor a from clause.
			string[] _showkeys=ParaDescription.ShowKeys ;
			string[] _wherekeys=ParaDescription.WhereKeys;
			
			//为select加入字段
			if (_showkeys.Length > 0)
			{ 				
				for (int i=0;i<_showkeys.Length ;i++)
				{					
					CQueryShowPara cqp= ParaDescription.GetShowPara (_showkeys[i]);						
					v_select_sql.Append (cqp.ColumName.Name+" as "+cqp.ShowColumName+",");//输出字段	
				}
				v_select_sql.Remove( v_select_sql.Length-1,1);
			}
			else
			{
				// Without show entries the select part is just "*".
				v_select_sql.Append ("*");
			}
			
			if (_wherekeys.Length>0)
			{				
				for (int i=0;i<_wherekeys.Length;i++)
				{
					CQueryWherePara cqp=ParaDescription.GetWherePara (_wherekeys[i]);
					v_where_sql.Append (cqp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(cqp.Operation)+" " +cqp.ColumValue +" and ");
									
				}
				// Removes the trailing "and " as in the full query; no " where " prefix is added
				// here.
				v_where_sql.Remove (v_where_sql.Length -4,4);
			}

			if (OtherWhere.Trim ()!="")
			{
				if (v_where_sql.Length > 0)
				{		
					v_where_sql.Append (" and "+OtherWhere);
				}
				else
				{
					// With no filters, OtherWhere alone becomes the condition, again without a
					// where keyword.
					v_where_sql.Append (OtherWhere);
				}
				
			}			 

			// o_allrecord_cnt starts at zero and is passed by ref, so the runner can write the
			// total row count into it.
			DataTable _datatable=CSqlServerDataQueryAcess.Instance().Run ("vs_SoonHistory",v_where_sql .ToString (),v_select_sql.ToString (),v_sort,v_pagesize ,v_pageindex,v_connection ,ref o_allrecord_cnt); 

			return _datatable;
		}
		#endregion 公共查询方法





		#endregion
	}
}

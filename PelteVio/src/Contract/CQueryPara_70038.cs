/*
 * Builds and runs SQL queries against the V_ContractProductPlan view. Callers first register show
 * columns and where conditions through the Add overloads, which place them in the shared condition
 * collection. Each Query overload then reads the show and where keys from ParaDescription and
 * turns them into a column list and an and-joined condition string, appending OtherWhere when it
 * is set. The unpaged overloads execute a complete statement. The paged overloads pass the view
 * name, the conditions, the column list and the sort separately to CSqlServerDataQueryAcess.Run,
 * which also reports the total record count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
namespace PelteVio.Contract
{
	#region 查询参数类

	/// <summary>
	/// Query parameter class for the contract product plan view, exposing twenty typed column
	/// descriptors numbered 1 to 20.
	/// </summary>
	public class CQueryPara_70038:CQueryParaBase
	{
		/// <summary>
		/// Every static column property builds a new CTableColumn on each access, so two reads
		/// never return the same object; name, type text and ordinal match the entry the
		/// constructor registers for that column.
		/// </summary>
		public static CTableColumn ContractProductId
		{
			get{return new CTableColumn("ContractProductId","","Int",1);}
		}
		public static CTableColumn Barcode
		{
			get{return new CTableColumn("Barcode","","VarChar",2);}
		}
		public static CTableColumn GoodsCode
		{
			get{return new CTableColumn("GoodsCode","","VarChar",3);}
		}
		public static CTableColumn SpecNo
		{
			get{return new CTableColumn("SpecNo","","VarChar",4);}
		}
		public static CTableColumn CustGoodsCode
		{
			get{return new CTableColumn("CustGoodsCode","","VarChar",5);}
		}
		public static CTableColumn GoodsNum
		{
			get{return new CTableColumn("GoodsNum","","Decimal",6);}
		}
		public static CTableColumn ProduceNum
		{
			get{return new CTableColumn("ProduceNum","","Decimal",7);}
		}
		public static CTableColumn StockNum
		{
			get{return new CTableColumn("StockNum","","Decimal",8);}
		}
		public static CTableColumn ListProduceNum
		{
			get{return new CTableColumn("ListProduceNum","","Decimal",9);}
		}
		public static CTableColumn ListStockNum
		{
			get{return new CTableColumn("ListStockNum","","Decimal",10);}
		}
		public static CTableColumn ReadyNum
		{
			get{return new CTableColumn("ReadyNum","","Decimal",11);}
		}
		public static CTableColumn OutNum
		{
			get{return new CTableColumn("OutNum","","Decimal",12);}
		}
		public static CTableColumn ShipNum
		{
			get{return new CTableColumn("ShipNum","","Decimal",13);}
		}
		public static CTableColumn AllowProduceNum
		{
			get{return new CTableColumn("AllowProduceNum","","Decimal",14);}
		}
		public static CTableColumn AllowStockNum
		{
			get{return new CTableColumn("AllowStockNum","","Decimal",15);}
		}
		public static CTableColumn AllowListProduceNum
		{
			get{return new CTableColumn("AllowListProduceNum","","Decimal",16);}
		}
		public static CTableColumn AllowListStockNum
		{
			get{return new CTableColumn("AllowListStockNum","","Decimal",17);}
		}
		public static CTableColumn AllowReadyNum
		{
			get{return new CTableColumn("AllowReadyNum","","Decimal",18);}
		}
		public static CTableColumn AllowOutNum
		{
			get{return new CTableColumn("AllowOutNum","","Decimal",19);}
		}
		public static CTableColumn AllowShipNum
		{
			get{return new CTableColumn("AllowShipNum","","Decimal",20);}
		}


		/// <summary>
		/// Private, so instances come only from Instance().
		/// </summary>
		private CQueryPara_70038()
		{
			// Condition collection that all four Add overloads write into.
			_propertycollection=CQueryParaCollection.Instance();//返回条件集合

			// _list maps column name to descriptor, _column_list maps column name to display
			// caption, and _arraylist keeps the names in registration order, which is the order
			// below.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// The same view name is hard-coded in the SQL text of both unpaged Query paths and in
			// the paged Run call, so a rename must touch all of them.
			_viewname="V_ContractProductPlan";

			// Each column is registered in all three collections with the same key; Hashtable.Add
			// throws ArgumentException if a name is registered twice.
			_arraylist.Add("ContractProductId");
			_column_list.Add("ContractProductId","销售产品ID");
			_list.Add("ContractProductId",new CTableColumn("ContractProductId","","Int",1));

			_arraylist.Add("Barcode");
			_column_list.Add("Barcode","产品条码");
			_list.Add("Barcode",new CTableColumn("Barcode","","VarChar",2));

			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","商品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",3));

			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",4));

			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",5));

			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","商品数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",6));

			_arraylist.Add("ProduceNum");
			_column_list.Add("ProduceNum","生产安排数量");
			_list.Add("ProduceNum",new CTableColumn("ProduceNum","","Decimal",7));

			_arraylist.Add("StockNum");
			_column_list.Add("StockNum","采购安排数量");
			_list.Add("StockNum",new CTableColumn("StockNum","","Decimal",8));

			_arraylist.Add("ListProduceNum");
			_column_list.Add("ListProduceNum","生产指令数量");
			_list.Add("ListProduceNum",new CTableColumn("ListProduceNum","","Decimal",9));

			_arraylist.Add("ListStockNum");
			_column_list.Add("ListStockNum","采购指令数量");
			_list.Add("ListStockNum",new CTableColumn("ListStockNum","","Decimal",10));

			_arraylist.Add("ReadyNum");
			_column_list.Add("ReadyNum","入库数量");
			_list.Add("ReadyNum",new CTableColumn("ReadyNum","","Decimal",11));

			_arraylist.Add("OutNum");
			_column_list.Add("OutNum","出库数量");
			_list.Add("OutNum",new CTableColumn("OutNum","","Decimal",12));

			_arraylist.Add("ShipNum");
			_column_list.Add("ShipNum","出运数量");
			_list.Add("ShipNum",new CTableColumn("ShipNum","","Decimal",13));

			_arraylist.Add("AllowProduceNum");
			_column_list.Add("AllowProduceNum","可安排数量");
			_list.Add("AllowProduceNum",new CTableColumn("AllowProduceNum","","Decimal",14));

			_arraylist.Add("AllowStockNum");
			_column_list.Add("AllowStockNum","可采购数量");
			_list.Add("AllowStockNum",new CTableColumn("AllowStockNum","","Decimal",15));

			_arraylist.Add("AllowListProduceNum");
			_column_list.Add("AllowListProduceNum","可安排生产指令数量");
			_list.Add("AllowListProduceNum",new CTableColumn("AllowListProduceNum","","Decimal",16));

			_arraylist.Add("AllowListStockNum");
			_column_list.Add("AllowListStockNum","可安排采购指令数量");
			_list.Add("AllowListStockNum",new CTableColumn("AllowListStockNum","","Decimal",17));

			_arraylist.Add("AllowReadyNum");
			_column_list.Add("AllowReadyNum","可入库数量");
			_list.Add("AllowReadyNum",new CTableColumn("AllowReadyNum","","Decimal",18));

			_arraylist.Add("AllowOutNum");
			_column_list.Add("AllowOutNum","可出库数量");
			_list.Add("AllowOutNum",new CTableColumn("AllowOutNum","","Decimal",19));

			_arraylist.Add("AllowShipNum");
			_column_list.Add("AllowShipNum","可出运数量");
			_list.Add("AllowShipNum",new CTableColumn("AllowShipNum","","Decimal",20));

		}

	
		/// <summary>
		/// Returns a new object on every call, with nothing cached.
		/// </summary>
		public static CQueryPara_70038 Instance()
		{
			return new CQueryPara_70038();
		}

		/// <summary>
		/// Adds a where condition; Query later concatenates v_columnvalue into the SQL as given, so
		/// a VarChar value must already carry its own quotes.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// The int is cast to OperationMark without any range check, so an undefined value is
		/// passed on unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// Adds a show column with an alias, emitted by Query as "Name as alias".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// Adds a show column without an explicit alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Creates a connection from the current environment's connection string and disposes of it
		/// once the connection-taking overload returns.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			System.Data.DataTable _datatable=null;
			using(SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				_datatable=Query(v_sort,_conn);
			}
			return _datatable;
		}

		public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			StringBuilder _sql_select=new StringBuilder();
			StringBuilder _sql_where=new StringBuilder();

			string[] _show_keys=ParaDescription.ShowKeys;
			string[] _where_keys=ParaDescription.WhereKeys;
			// With one show column Barcode aliased Code, this produces "select Barcode as Code
			// from V_ContractProductPlan with (nolock) "; with none, every view column is
			// selected.
			if(_show_keys.Length>0)
			{
				_sql_select.Append("select ");
				for(int i=0;i<_show_keys.Length;i++)
				{
					CQueryShowPara _showpara=ParaDescription.GetShowPara(_show_keys[i]);
					_sql_select.Append(_showpara.ColumName.Name+" as "+_showpara.ShowColumName+",");
				}
				// Drops the comma left after the last column.
				_sql_select.Remove(_sql_select.Length-1,1);
				_sql_select.Append(" from V_ContractProductPlan with (nolock) ");
			}
			else
			{
				_sql_select.Append("select * from V_ContractProductPlan with (nolock) ");
			}
			if(_where_keys.Length>0)
			{
				_sql_where.Append(" where ");
				for(int i=0;i<_where_keys.Length;i++)
				{
					CQueryWherePara _wherepara=ParaDescription.GetWherePara(_where_keys[i]);

					// Each condition ends in a space plus " and ", so for column GoodsNum with
					// value 5 the text is "GoodsNum <mark> 5  and ", where the mark is whatever
					// ConvertOperationMark returns.
					_sql_where.Append(_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(_wherepara.Operation)+" "+_wherepara.ColumValue+" "+" and ");

				}
				// Removes the final "and " of the last condition, leaving only trailing spaces.
				_sql_where.Remove(_sql_where.Length-4,4);
			}
			// OtherWhere is a raw SQL fragment; it is joined to the generated conditions with and,
			// or opens the where clause by itself when there are none.
			if(this.OtherWhere.Trim()!="")
			{
				if(_sql_where.Length>0)
				{
					_sql_where.Append(" and "+OtherWhere);
				}
				else
				{
					_sql_where.Append(" where "+OtherWhere);
				}
			}
			// v_sort is appended verbatim as the tail of the statement, so it must be a complete
			// clause or empty.
			DataTable _dt=CSqlServerDataQueryAcess.Instance().Run(_sql_select.ToString()+_sql_where.ToString()+" "+v_sort,v_connection);//执行语句

			return _dt;
		}

		#region 分页查询

		/// <summary>
		/// Paged wrapper that owns the connection for the duration of the call.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The out parameter has to be assigned before the call that passes it on.
			o_allrecord_cnt = 0; //初始化

			DataTable _datatable=null;
			using(SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				_datatable=Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,_conn);
			}
			return _datatable;
		}
		#endregion

		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0; //初始化

			// For the paged path the direction is appended to v_sort; for example "GoodsCode" with
			// desc becomes "GoodsCode desc", and none leaves v_sort unchanged.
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

			StringBuilder _sql_select = new StringBuilder();
			StringBuilder _sql_where = new StringBuilder();

			string[] _show_keys = ParaDescription.ShowKeys;
			string[] _where_keys = ParaDescription.WhereKeys;
			// Here only the column list, or "*", is built, because Run receives the view name and
			// the column list as separate arguments.
			if (_show_keys.Length > 0)
			{
				for (int i = 0; i < _show_keys.Length; i++)
				{
					CQueryShowPara _showpara = ParaDescription.GetShowPara(_show_keys[i]);
					_sql_select.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
				}
				_sql_select.Remove(_sql_select.Length - 1, 1);
			}
			else
			{
				_sql_select.Append("*");
			}
			// Conditions are joined exactly as in the unpaged Query, but without a leading " where
			// ".
			if (_where_keys.Length > 0)
			{
				for (int i = 0; i < _where_keys.Length; i++)
				{
					CQueryWherePara _wherepara = ParaDescription.GetWherePara(_where_keys[i]);
					_sql_where.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " " + " and ");

				}
				_sql_where.Remove(_sql_where.Length - 4, 4);
			}
			if (this.OtherWhere.Trim() != "")
			{
				if (_sql_where.Length > 0)
				{
					_sql_where.Append(" and " + OtherWhere);
				}
				else
				{
					// Without generated conditions, OtherWhere alone becomes the condition text,
					// again with no where keyword.
					_sql_where.Append(OtherWhere);
				}
			}
			// o_allrecord_cnt is passed by ref, so whatever Run stores becomes the caller's total;
			// it stays 0 if Run leaves it untouched.
			DataTable _dt = CSqlServerDataQueryAcess.Instance().Run("V_ContractProductPlan", _sql_where.ToString(), _sql_select.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

			return _dt;
		}


	}
	#endregion

}

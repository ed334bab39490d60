/*
 * Describes the columns of the v_MaterialExtend view and turns collected query parameters into SQL
 * text for it. Static properties describe each column, and the constructor registers every one of
 * them by name, with a display label, in three collections. Callers add show and where parameters
 * through the Add overloads and then call Query. Query reads ParaDescription's show and where
 * keys, joins them with OtherWhere and the sort text, and runs the result on a SqlConnection. The
 * unpaged path builds one complete statement, while the paged path hands separate pieces, with
 * page size and index, to a Run overload.
 */
namespace PelteVio.Produce 
{ 
    public class CQueryPara_90030 :EvlaRa.DataLib.CQueryParaBase
    {
		#region 表列对象
		/// <summary>
		/// Each getter builds a new CTableColumn on every read, so two reads of one property give
		/// separate objects. The last argument rises from 1 to 17 in declaration order, which is
		/// also the order the constructor registers the columns.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ModuleID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 2);
			}
		}
		public static EvlaRa.DataLib.CTableColumn MainID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("MainID", "", "Int", 3);
			}
		}
		public static EvlaRa.DataLib.CTableColumn IsProduce
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("IsProduce", "", "Char", 4);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SafeQtyMax
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SafeQtyMax", "", "Decimal", 5);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SafeQtyMin
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SafeQtyMin", "", "Decimal", 6);
			}
		}
		public static EvlaRa.DataLib.CTableColumn StorageQty
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StorageQty", "", "Decimal", 7);
			}
		}
		public static EvlaRa.DataLib.CTableColumn StorageMoney
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StorageMoney", "", "Decimal", 8);
			}
		}
		public static EvlaRa.DataLib.CTableColumn StoragePrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StoragePrice", "", "Decimal", 9);
			}
		}
		public static EvlaRa.DataLib.CTableColumn PassRate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PassRate", "", "Decimal", 10);
			}
		}
		public static EvlaRa.DataLib.CTableColumn LossRate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("LossRate", "", "Decimal", 11);
			}
		}
		public static EvlaRa.DataLib.CTableColumn UnitGroup
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("UnitGroup", "", "Int", 12);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BasicUnit
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BasicUnit", "", "VarChar", 13);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ContractUnit
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ContractUnit", "", "VarChar", 14);
			}
		}
		public static EvlaRa.DataLib.CTableColumn PurchaseUnit
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PurchaseUnit", "", "VarChar", 15);
			}
		}
		public static EvlaRa.DataLib.CTableColumn StorageUnit
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StorageUnit", "", "VarChar", 16);
			}
		}
		public static EvlaRa.DataLib.CTableColumn StorageStatUnit
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StorageStatUnit", "", "VarChar", 17);
			}
		}
		#endregion
		
		#region 构造函数
		/// <summary>
		/// Private, so instances come only from Instance(). _arraylist keeps the registration
		/// order, which the Hashtables do not keep. _column_list maps each column name to its
		/// display label, and _list maps it to its column object. Hashtable.Add throws
		/// ArgumentException on a duplicate key, so each name can be registered only once.
		/// </summary>
		private CQueryPara_90030()
		{
            this._propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            this._list = new System.Collections.Hashtable();
            this._column_list = new System.Collections.Hashtable();
            this._arraylist = new System.Collections.ArrayList();

            // The Query methods below write the view name as literal text rather than reading this
            // field, so both must change together if the view changes.
            this._viewname = "v_MaterialExtend";
			
            _arraylist.Add( "ID" );
			this._column_list.Add("ID","ID");
			this._list.Add("ID",ID);

            _arraylist.Add( "ModuleID" );
			this._column_list.Add("ModuleID","模块号");
			this._list.Add("ModuleID",ModuleID);

            _arraylist.Add( "MainID" );
			this._column_list.Add("MainID","关联ID");
			this._list.Add("MainID",MainID);

            _arraylist.Add( "IsProduce" );
			this._column_list.Add("IsProduce","是否自产");
			this._list.Add("IsProduce",IsProduce);

            _arraylist.Add( "SafeQtyMax" );
			this._column_list.Add("SafeQtyMax","安全库存上限");
			this._list.Add("SafeQtyMax",SafeQtyMax);

            _arraylist.Add( "SafeQtyMin" );
			this._column_list.Add("SafeQtyMin","安全库存下限");
			this._list.Add("SafeQtyMin",SafeQtyMin);

            _arraylist.Add( "StorageQty" );
			this._column_list.Add("StorageQty","当前库存数量");
			this._list.Add("StorageQty",StorageQty);

            _arraylist.Add( "StorageMoney" );
			this._column_list.Add("StorageMoney","当前库存金额");
			this._list.Add("StorageMoney",StorageMoney);

            _arraylist.Add( "StoragePrice" );
			this._column_list.Add("StoragePrice","当前库存单价");
			this._list.Add("StoragePrice",StoragePrice);

            _arraylist.Add( "PassRate" );
			this._column_list.Add("PassRate","合格品率");
			this._list.Add("PassRate",PassRate);

            _arraylist.Add( "LossRate" );
			this._column_list.Add("LossRate","损耗率");
			this._list.Add("LossRate",LossRate);

            _arraylist.Add( "UnitGroup" );
			this._column_list.Add("UnitGroup","单位组别");
			this._list.Add("UnitGroup",UnitGroup);

            _arraylist.Add( "BasicUnit" );
			this._column_list.Add("BasicUnit","基本单位");
			this._list.Add("BasicUnit",BasicUnit);

            _arraylist.Add( "ContractUnit" );
			this._column_list.Add("ContractUnit","销售单位");
			this._list.Add("ContractUnit",ContractUnit);

            _arraylist.Add( "PurchaseUnit" );
			this._column_list.Add("PurchaseUnit","采购单位");
			this._list.Add("PurchaseUnit",PurchaseUnit);

            _arraylist.Add( "StorageUnit" );
			this._column_list.Add("StorageUnit","库存单位");
			this._list.Add("StorageUnit",StorageUnit);

            _arraylist.Add( "StorageStatUnit" );
			this._column_list.Add("StorageStatUnit","库存统计单位");
			this._list.Add("StorageStatUnit",StorageStatUnit);

		}
		/// <summary>
		/// Returns a new object on each call rather than caching one.
		/// </summary>
		public static CQueryPara_90030 Instance()
		{
			return new CQueryPara_90030();
		}
		#endregion
		
		#region 公有方法
		/// <summary>
		/// Wraps the column, value and operator in a where parameter. The value stays a string and
		/// is later written into the SQL text exactly as given, so a text value must carry its own
		/// quotes.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		
		/// <summary>
		/// Works like the overload above, but the operator arrives as an int and is cast to
		/// OperationMark. The cast does not check that the number matches a defined member.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
		}
		
		/// <summary>
		/// Adds a show parameter, which Query turns into "column as label" in the column list.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		/// <summary>
		/// Adds a show parameter with no label argument; how its ShowColumName is filled is up to
		/// CQueryShowPara.Instance.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		
		public override System.Data.DataTable Query(string v_sort)
		{
			// Creates a connection from CEnvironment's current connection string and disposes it
			// once the overload below has returned its table.
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_connection);
            }
		}
		
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder v_showcolumnname = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wherecolumnname = new System.Text.StringBuilder();
			string[] v_show = ParaDescription.ShowKeys;
			string[] v_where = ParaDescription.WhereKeys;
			// Each show key adds "Name as ShowColumName,". For keys ID and ModuleID with labels A
			// and B, the text becomes "select ID as A,ModuleID as B," and the Remove drops the
			// last comma. With no show keys, every column of the view is selected.
			if (v_show.Length>0)
			{
				v_showcolumnname.Append("select ");
				for(int i=0;i<v_show.Length;i++)
				{
                    EvlaRa.DataLib.CQueryShowPara v_QueryShow = ParaDescription.GetShowPara(v_show[i]);
					v_showcolumnname.Append(v_QueryShow.ColumName.Name + " as " + v_QueryShow.ShowColumName + ",");
				}
				v_showcolumnname.Remove(v_showcolumnname.Length-1,1);
				v_showcolumnname.Append(" from v_MaterialExtend with (nolock) ");
			}
			else
				v_showcolumnname.Append("select * from v_MaterialExtend with (nolock) ");
			
			// Each where key adds "Name op Value and ". Remove(Length-4,4) strips the final "and "
			// and keeps the space before it, so " where ID = 5 and " becomes " where ID = 5 ".
			if (v_where.Length>0)
			{
				v_wherecolumnname.Append(" where ");
				for(int i=0;i<v_where.Length;i++)
				{
                    EvlaRa.DataLib.CQueryWherePara v_QueryWhere = ParaDescription.GetWherePara(v_where[i]);
					v_wherecolumnname.Append(v_QueryWhere.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_QueryWhere.Operation) + " " + v_QueryWhere.ColumValue + " and ");
				}
				v_wherecolumnname.Remove(v_wherecolumnname.Length-4,4);
			}
			
			// OtherWhere is raw SQL text. It is joined with " and " when conditions already exist;
			// otherwise it opens the where clause itself.
			if(this.OtherWhere.Trim() != "")
			{
				if(v_wherecolumnname.Length>0)
				{
					v_wherecolumnname.Append(" and " + this.OtherWhere);
				}
				else
				{
					v_wherecolumnname.Append(" where " + this.OtherWhere);
				}
			}			
			// v_sort is appended verbatim after a space, so it must hold its own "order by"
			// keyword if the rows should be sorted.
			System.Data.DataTable v_datatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showcolumnname.ToString() + v_wherecolumnname.ToString() + " " + v_sort,v_connection);
			return v_datatable;
		}
		
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// Starts at zero and is then overwritten by the inner call.
			o_allrecord_cnt = 0;
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
			    return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
		}
		
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction word is appended to v_sort, so here v_sort is a bare sort expression;
			// for example, "ID" with desc becomes "ID desc". With OrderDirection.none it passes on
			// unchanged.
			if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
			System.Text.StringBuilder v_showcolumnname = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wherecolumnname = new System.Text.StringBuilder();
			string[] v_show = ParaDescription.ShowKeys;
			string[] v_where = ParaDescription.WhereKeys;
			// Unlike the unpaged path, neither "select" nor "from" is written here. Only the
			// column list goes to Run, and it is "*" when there are no show keys.
			if (v_show.Length>0)
			{
				for(int i=0;i<v_show.Length;i++)
				{
                    EvlaRa.DataLib.CQueryShowPara v_QueryShow = ParaDescription.GetShowPara(v_show[i]);
					v_showcolumnname.Append(v_QueryShow.ColumName.Name + " as " + v_QueryShow.ShowColumName + ",");
				}
				v_showcolumnname.Remove(v_showcolumnname.Length-1,1);
			}
			else
				v_showcolumnname.Append("*");
			
			if (v_where.Length>0)
			{
				for(int i=0;i<v_where.Length;i++)
				{
                    EvlaRa.DataLib.CQueryWherePara v_QueryWhere = ParaDescription.GetWherePara(v_where[i]);
					v_wherecolumnname.Append(v_QueryWhere.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_QueryWhere.Operation) + " " + v_QueryWhere.ColumValue + " and ");
				}
				v_wherecolumnname.Remove(v_wherecolumnname.Length-4,4);
			}
			
			// The where text carries no "where" keyword, even when OtherWhere stands alone,
			// because it goes to Run as its own argument.
			if(this.OtherWhere.Trim() != "")
			{
				if(v_wherecolumnname.Length>0)
				{
					v_wherecolumnname.Append(" and " + this.OtherWhere);
				}
				else
				{
					v_wherecolumnname.Append(this.OtherWhere);
				}
			}
			// Run receives the view name, where text, column list, sort, page size, page index and
			// connection. o_allrecord_cnt is passed by ref so that Run can write a count back to
			// the caller.
			System.Data.DataTable v_datatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_MaterialExtend",v_wherecolumnname.ToString(),v_showcolumnname.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_datatable;
		}
		#endregion
	} 
}

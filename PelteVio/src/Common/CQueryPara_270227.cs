/*
 * Describes the columns of the view vs_SizeGroup_Main_FromStock_MainContract and turns
 * caller-chosen output columns and filter conditions into SQL Server queries against it. Callers
 * get an instance from Instance(), register output columns and conditions through the Add
 * overloads into _propertycollection, then call a Query overload, which reads them back through
 * ParaDescription. The unpaged path builds a full select statement itself. The paged path builds
 * only the column list and filter text and passes them, with sort and paging, to Run. Overloads
 * without a connection argument create one from the environment's connection string and dispose it
 * afterwards.
 */
using System;
namespace PelteVio.Common
{
	/// <summary>
	/// 查询类
	/// </summary>
	public class CQueryPara_270227:EvlaRa.DataLib.CQueryParaBase
	{
		#region "变量列相关"
		/// <summary>
		/// Each static column property builds a fresh CTableColumn on every read, from the column
		/// name, a second value, the SQL type name and a position. Only SchemeType has a non-empty
		/// second value (DictSizeCode). These arguments repeat the ones the constructor puts into
		/// _list, so the two places must be changed together.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);}
		}
		public static EvlaRa.DataLib.CTableColumn RecGUID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",2);}
		}
		public static EvlaRa.DataLib.CTableColumn ModuleID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3);}
		}
		public static EvlaRa.DataLib.CTableColumn BillID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("BillID","","Int",4);}
		}
		public static EvlaRa.DataLib.CTableColumn ProductRecGUID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ProductRecGUID","","Char",5);}
		}
		public static EvlaRa.DataLib.CTableColumn SchemeNo
		{
			get{ return new EvlaRa.DataLib.CTableColumn("SchemeNo","","VarChar",6);}
		}
		public static EvlaRa.DataLib.CTableColumn SchemeName
		{
			get{ return new EvlaRa.DataLib.CTableColumn("SchemeName","","VarChar",7);}
		}
		public static EvlaRa.DataLib.CTableColumn SchemeType
		{
			get{ return new EvlaRa.DataLib.CTableColumn("SchemeType","DictSizeCode","Int",8);}
		}
		public static EvlaRa.DataLib.CTableColumn SourceBillID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("SourceBillID","","Int",9);}
		}
		public static EvlaRa.DataLib.CTableColumn SourceModuleID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("SourceModuleID","","Int",10);}
		}
		public static EvlaRa.DataLib.CTableColumn SourceProductRecGUID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("SourceProductRecGUID","","Char",11);}
		}
		public static EvlaRa.DataLib.CTableColumn SourceRecGUID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("SourceRecGUID","","Char",12);}
		}
		public static EvlaRa.DataLib.CTableColumn UnitNum
		{
			get{ return new EvlaRa.DataLib.CTableColumn("UnitNum","","Decimal",13);}
		}
		public static EvlaRa.DataLib.CTableColumn BoxNum
		{
			get{ return new EvlaRa.DataLib.CTableColumn("BoxNum","","Decimal",14);}
		}
		public static EvlaRa.DataLib.CTableColumn TotalNum
		{
			get{ return new EvlaRa.DataLib.CTableColumn("TotalNum","","Decimal",15);}
		}
		public static EvlaRa.DataLib.CTableColumn StockBoxNum
		{
			get{ return new EvlaRa.DataLib.CTableColumn("StockBoxNum","","Decimal",16);}
		}
		public static EvlaRa.DataLib.CTableColumn ShipBoxNum
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ShipBoxNum","","Decimal",17);}
		}
		public static EvlaRa.DataLib.CTableColumn StockTotalNum
		{
			get{ return new EvlaRa.DataLib.CTableColumn("StockTotalNum","","Decimal",18);}
		}
		public static EvlaRa.DataLib.CTableColumn ShipTotalNum
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ShipTotalNum","","Decimal",19);}
		}
		public static EvlaRa.DataLib.CTableColumn GrossWeight
		{
			get{ return new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",20);}
		}
		public static EvlaRa.DataLib.CTableColumn TotalGrossWeight
		{
			get{ return new EvlaRa.DataLib.CTableColumn("TotalGrossWeight","","Decimal",21);}
		}
		public static EvlaRa.DataLib.CTableColumn NetWeight
		{
			get{ return new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",22);}
		}
		public static EvlaRa.DataLib.CTableColumn TotalNetWeight
		{
			get{ return new EvlaRa.DataLib.CTableColumn("TotalNetWeight","","Decimal",23);}
		}
		public static EvlaRa.DataLib.CTableColumn BoxLength
		{
			get{ return new EvlaRa.DataLib.CTableColumn("BoxLength","","Decimal",24);}
		}
		public static EvlaRa.DataLib.CTableColumn BoxWidth
		{
			get{ return new EvlaRa.DataLib.CTableColumn("BoxWidth","","Decimal",25);}
		}
		public static EvlaRa.DataLib.CTableColumn BoxHeight
		{
			get{ return new EvlaRa.DataLib.CTableColumn("BoxHeight","","Decimal",26);}
		}
		public static EvlaRa.DataLib.CTableColumn BoxBulk
		{
			get{ return new EvlaRa.DataLib.CTableColumn("BoxBulk","","Decimal",27);}
		}
		public static EvlaRa.DataLib.CTableColumn TotalBulk
		{
			get{ return new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",28);}
		}
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get{ return new EvlaRa.DataLib.CTableColumn("Status","","Char",29);}
		}
		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("SortID","","Int",30);}
		}
		public static EvlaRa.DataLib.CTableColumn ContractID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ContractID","","Int",31);}
		}
		#endregion

		/// <summary>
		/// 构造方法
		/// </summary>
		private CQueryPara_270227()
		{
			//属性集合
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list keys each column name to its CTableColumn descriptor.
			_list = new System.Collections.Hashtable();
			// _column_list maps each column name to its display caption; ID and RecGUID use their
			// own names as captions.
			_column_list = new System.Collections.Hashtable();
			// _arraylist keeps the column names in registration order, which the two Hashtables do
			// not preserve.
			_arraylist = new System.Collections.ArrayList();
			//视图名称
			_viewname = "vs_SizeGroup_Main_FromStock_MainContract";
			//集合
			_arraylist.Add("ID");
			// Each column is registered with three adds, all under the same key. Hashtable.Add
			// throws ArgumentException on a repeated key, so registering a name twice makes
			// construction fail.
			_column_list.Add("ID","ID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","RecGUID");
			_list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",2));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","单据ID");
			_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",4));
			_arraylist.Add("ProductRecGUID");
			_column_list.Add("ProductRecGUID","产品GUID");
			_list.Add("ProductRecGUID",new EvlaRa.DataLib.CTableColumn("ProductRecGUID","","Char",5));
			_arraylist.Add("SchemeNo");
			_column_list.Add("SchemeNo","方案编号");
			_list.Add("SchemeNo",new EvlaRa.DataLib.CTableColumn("SchemeNo","","VarChar",6));
			_arraylist.Add("SchemeName");
			_column_list.Add("SchemeName","方案名称");
			_list.Add("SchemeName",new EvlaRa.DataLib.CTableColumn("SchemeName","","VarChar",7));
			_arraylist.Add("SchemeType");
			_column_list.Add("SchemeType","方案类型");
			// SchemeType is the only entry with DictSizeCode as its second argument, matching its
			// static property.
			_list.Add("SchemeType",new EvlaRa.DataLib.CTableColumn("SchemeType","DictSizeCode","Int",8));
			_arraylist.Add("SourceBillID");
			_column_list.Add("SourceBillID","来源主表ID");
			_list.Add("SourceBillID",new EvlaRa.DataLib.CTableColumn("SourceBillID","","Int",9));
			_arraylist.Add("SourceModuleID");
			_column_list.Add("SourceModuleID","来源模块");
			_list.Add("SourceModuleID",new EvlaRa.DataLib.CTableColumn("SourceModuleID","","Int",10));
			_arraylist.Add("SourceProductRecGUID");
			_column_list.Add("SourceProductRecGUID","来源产品GUID");
			_list.Add("SourceProductRecGUID",new EvlaRa.DataLib.CTableColumn("SourceProductRecGUID","","Char",11));
			_arraylist.Add("SourceRecGUID");
			_column_list.Add("SourceRecGUID","来源配码方案GUID");
			_list.Add("SourceRecGUID",new EvlaRa.DataLib.CTableColumn("SourceRecGUID","","Char",12));
			_arraylist.Add("UnitNum");
			_column_list.Add("UnitNum","每箱数量");
			_list.Add("UnitNum",new EvlaRa.DataLib.CTableColumn("UnitNum","","Decimal",13));
			_arraylist.Add("BoxNum");
			_column_list.Add("BoxNum","箱数");
			_list.Add("BoxNum",new EvlaRa.DataLib.CTableColumn("BoxNum","","Decimal",14));
			_arraylist.Add("TotalNum");
			_column_list.Add("TotalNum","总数");
			_list.Add("TotalNum",new EvlaRa.DataLib.CTableColumn("TotalNum","","Decimal",15));
			_arraylist.Add("StockBoxNum");
			_column_list.Add("StockBoxNum","已采购箱数");
			_list.Add("StockBoxNum",new EvlaRa.DataLib.CTableColumn("StockBoxNum","","Decimal",16));
			_arraylist.Add("ShipBoxNum");
			_column_list.Add("ShipBoxNum","已出运箱数");
			_list.Add("ShipBoxNum",new EvlaRa.DataLib.CTableColumn("ShipBoxNum","","Decimal",17));
			_arraylist.Add("StockTotalNum");
			_column_list.Add("StockTotalNum","已采购数量");
			_list.Add("StockTotalNum",new EvlaRa.DataLib.CTableColumn("StockTotalNum","","Decimal",18));
			_arraylist.Add("ShipTotalNum");
			_column_list.Add("ShipTotalNum","已出运数量");
			_list.Add("ShipTotalNum",new EvlaRa.DataLib.CTableColumn("ShipTotalNum","","Decimal",19));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",20));
			_arraylist.Add("TotalGrossWeight");
			_column_list.Add("TotalGrossWeight","毛重小计");
			_list.Add("TotalGrossWeight",new EvlaRa.DataLib.CTableColumn("TotalGrossWeight","","Decimal",21));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",22));
			_arraylist.Add("TotalNetWeight");
			_column_list.Add("TotalNetWeight","净重小计");
			_list.Add("TotalNetWeight",new EvlaRa.DataLib.CTableColumn("TotalNetWeight","","Decimal",23));
			_arraylist.Add("BoxLength");
			_column_list.Add("BoxLength","箱长");
			_list.Add("BoxLength",new EvlaRa.DataLib.CTableColumn("BoxLength","","Decimal",24));
			_arraylist.Add("BoxWidth");
			_column_list.Add("BoxWidth","箱宽");
			_list.Add("BoxWidth",new EvlaRa.DataLib.CTableColumn("BoxWidth","","Decimal",25));
			_arraylist.Add("BoxHeight");
			_column_list.Add("BoxHeight","箱高");
			_list.Add("BoxHeight",new EvlaRa.DataLib.CTableColumn("BoxHeight","","Decimal",26));
			_arraylist.Add("BoxBulk");
			_column_list.Add("BoxBulk","体积");
			_list.Add("BoxBulk",new EvlaRa.DataLib.CTableColumn("BoxBulk","","Decimal",27));
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk",new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",28));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",29));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序号");
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",30));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","合同ID");
			// Positions run from 1 to 31 in registration order, here and in the static properties
			// alike.
			_list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","","Int",31));
		}
		/// <summary>
		/// Returns a new instance on each call; the constructor is private, so this is the only way
		/// to create one.
		/// </summary>
		public static CQueryPara_270227 Instance()
		{
			return new CQueryPara_270227();
		}
		/// <summary>
		/// Registers a filter condition from a column, raw value text and comparison, wrapped in a
		/// CQueryWherePara. The value is pasted into the SQL text unchanged, so string or date
		/// values must arrive already quoted.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the overload above, but the comparison arrives as an int and is cast to
		/// OperationMark. The cast does no range check, so the number must match a defined member.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		/// <summary>
		/// Registers an output column under an alias. The alias is written after "as" without
		/// quoting, so it must be a valid SQL Server identifier.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Registers an output column with no alias given. Query still writes "as" plus whatever
		/// ShowColumName CQueryShowPara holds for it.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		public override System.Data.DataTable Query(string v_sort)
		{
			// The using block disposes the connection when the inner call returns or throws.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
		    // The select part and the filter part are kept apart, so the OtherWhere step can tell
		    // whether a where keyword has already been written.
		    System.Text.StringBuilder v_Sql = new System.Text.StringBuilder();
		    System.Text.StringBuilder v_Where = new System.Text.StringBuilder();
			string[] v_ShowKey = ParaDescription.ShowKeys;
			string[] v_WhereKey = ParaDescription.WhereKeys;
			if(v_ShowKey.Length > 0)
			{
			    v_Sql.Append("select ");
			    for(int k = 0;k < v_ShowKey.Length;k++)
			    {
			        EvlaRa.DataLib.CQueryShowPara v_show = ParaDescription.GetShowPara(v_ShowKey[k]);
					// Each output column becomes "Name as Alias,". For example, BoxNum shown as
					// Boxes gives "BoxNum as Boxes,".
					v_Sql.Append(v_show.ColumName.Name + " as " + v_show.ShowColumName + ",");
			    }
				// Drops the comma after the last column.
				v_Sql.Remove(v_Sql.Length - 1,1);
				// The nolock hint reads the view without taking shared locks, so rows from
				// uncommitted transactions can appear in the result.
				v_Sql.Append(" from vs_SizeGroup_Main_FromStock_MainContract with (nolock) ");
			}
			else
			{
				// When no output columns are registered, every column of the view is returned.
				v_Sql.Append("select * from vs_SizeGroup_Main_FromStock_MainContract with (nolock) ");
			}
			if(v_WhereKey.Length > 0)
			{
			    v_Where.Append(" where ");
			    for(int k = 0;k < v_WhereKey.Length;k++)
			    {
					EvlaRa.DataLib.CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_WhereKey[k]);
					// Conditions are joined only with "and", and each operator's text comes from
					// ConvertOperationMark. For example, ID equal to 5 appends "ID = 5 and ",
					// assuming ConvertOperationMark yields "=".
					v_Where.Append( v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
			    }
			    // Removing four characters strips "and " but keeps the space before it, so " where
			    // ID = 5 and " becomes " where ID = 5 ". The leftover space is harmless in the
			    // final SQL.
			    v_Where.Remove(v_Where.Length - 4,4);
			}
			// OtherWhere is raw SQL text held by the base class. It is joined with "and" to
			// registered conditions, or opened with "where" when there are none.
			if(OtherWhere.Trim() != "")
			{
				if(v_Where.Length > 0)
				{
					v_Where.Append(" and " + OtherWhere);
				}else
				{
					v_Where.Append(" where " + OtherWhere);
				}
			}
			// v_sort is appended verbatim after a space, so it must be a complete clause such as
			// "order by SortID", or empty. The statement runs on the connection the caller passed
			// in.
			System.Data.DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_Sql.ToString() + v_Where.ToString() + " " + v_sort,v_connection);
			return v_dt;
		}
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// Starts the count at zero; the inner overload writes the real value.
			o_allrecord_cnt = 0;
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Direction none leaves v_sort untouched; desc appends " desc" and any other direction
			// appends " asc". For example, "SortID" with desc becomes "SortID desc".
			if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}else
				{
					v_sort = v_sort + " asc";
				}
			}
		    // Unlike the unpaged overload, only the column list and the bare condition text are
		    // built here. The view name, sort and paging go to Run as separate arguments.
		    System.Text.StringBuilder v_Columns = new System.Text.StringBuilder();
		    System.Text.StringBuilder v_Where = new System.Text.StringBuilder();
			string[] v_ShowKey = ParaDescription.ShowKeys;
			string[] v_WhereKey = ParaDescription.WhereKeys;
			if(v_ShowKey.Length > 0)
			{
			    for(int k = 0;k < v_ShowKey.Length;k++)
			    {
			        EvlaRa.DataLib.CQueryShowPara v_show = ParaDescription.GetShowPara(v_ShowKey[k]);
					v_Columns.Append(v_show.ColumName.Name + " as " + v_show.ShowColumName + ",");
			    }
				v_Columns.Remove(v_Columns.Length - 1,1);
			}
			else
			{
				// A lone * selects every view column when no output columns were registered.
				v_Columns.Append("*");
			}
			if(v_WhereKey.Length > 0)
			{
			    for(int k = 0;k < v_WhereKey.Length;k++)
			    {
					EvlaRa.DataLib.CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_WhereKey[k]);
					v_Where.Append( v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
			    }
			    // Same trimming as the unpaged path: "ID = 5 and " becomes "ID = 5 ".
			    v_Where.Remove(v_Where.Length - 4,4);
			}
			if(OtherWhere.Trim() != "")
			{
				if(v_Where.Length > 0)
				{
					v_Where.Append(" and " + OtherWhere);
				}else
				{
					// No where keyword is written here, because v_Where carries only the condition
					// body that Run receives.
					v_Where.Append(OtherWhere);
				}
			}
			// Run receives the view name, filter, column list, sort, page size, page index and
			// connection, and writes the record count back into o_allrecord_cnt through the ref
			// argument.
			System.Data.DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_SizeGroup_Main_FromStock_MainContract",v_Where.ToString(),v_Columns.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_dt;
		}
	}
}

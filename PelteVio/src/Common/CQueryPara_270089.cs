//该文件是自动产生的

using System;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Collections;
using DataComponent.SqlServer;
using System.Data.SqlClient;

namespace PelteVio.Common
{

	/// <summary>
	/// Builds SELECT queries over the view vs_SizeGroup_Main_CarryDetail. The Add overloads
	/// register where-conditions and output columns in _propertycollection, and the Query overloads
	/// turn the show and where entries that ParaDescription reports, plus OtherWhere, into SQL
	/// text. That text runs either as a full statement or as separate pieces handed to a paging
	/// call.
	/// </summary>
	public class CQueryPara_270089 : CQueryParaBase
	{
		#region 构造函数

		/// <summary>
		/// Each static getter builds a new CTableColumn on every access. The arguments are the
		/// column name, a second string, the SQL type name and an ordinal from 1 to 27 that follows
		/// the order in which the constructor registers the columns.
		/// </summary>
		public static CTableColumn ID
		{
			get{return  new CTableColumn("ID","","Int",1);}
		}
		public static CTableColumn RecGUID
		{
			get{return  new CTableColumn("RecGUID","","Char",2);}
		}
		public static CTableColumn ModuleID
		{
			get{return  new CTableColumn("ModuleID","","Int",3);}
		}
		public static CTableColumn BillID
		{
			get{return  new CTableColumn("BillID","","Int",4);}
		}
		public static CTableColumn ProductRecGUID
		{
			get{return  new CTableColumn("ProductRecGUID","","Char",5);}
		}
		public static CTableColumn SchemeNo
		{
			get{return  new CTableColumn("SchemeNo","","VarChar",6);}
		}
		public static CTableColumn SchemeName
		{
			get{return  new CTableColumn("SchemeName","","VarChar",7);}
		}
		public static CTableColumn SchemeType
		{
			get{return  new CTableColumn("SchemeType","DictSizeCode","Int",8);}
		}
		public static CTableColumn SourceBillID
		{
			get{return  new CTableColumn("SourceBillID","","Int",9);}
		}
		public static CTableColumn SourceModuleID
		{
			get{return  new CTableColumn("SourceModuleID","","Int",10);}
		}
		public static CTableColumn SourceProductRecGUID
		{
			get{return  new CTableColumn("SourceProductRecGUID","","Char",11);}
		}
		public static CTableColumn SourceRecGUID
		{
			get{return  new CTableColumn("SourceRecGUID","","Char",12);}
		}
		public static CTableColumn UnitNum
		{
			get{return  new CTableColumn("UnitNum","","Decimal",13);}
		}
		public static CTableColumn BoxNum
		{
			get{return  new CTableColumn("BoxNum","","Decimal",14);}
		}
		public static CTableColumn TotalNum
		{
			get{return  new CTableColumn("TotalNum","","Decimal",15);}
		}
		public static CTableColumn StockBoxNum
		{
			get{return  new CTableColumn("StockBoxNum","","Decimal",16);}
		}
		public static CTableColumn ShipBoxNum
		{
			get{return  new CTableColumn("ShipBoxNum","","Decimal",17);}
		}
		public static CTableColumn StockTotalNum
		{
			get{return  new CTableColumn("StockTotalNum","","Decimal",18);}
		}
		public static CTableColumn ShipTotalNum
		{
			get{return  new CTableColumn("ShipTotalNum","","Decimal",19);}
		}
		public static CTableColumn GrossWeight
		{
			get{return  new CTableColumn("GrossWeight","","Decimal",20);}
		}
		public static CTableColumn TotalGrossWeight
		{
			get{return  new CTableColumn("TotalGrossWeight","","Decimal",21);}
		}
		public static CTableColumn NetWeight
		{
			get{return  new CTableColumn("NetWeight","","Decimal",22);}
		}
		public static CTableColumn TotalNetWeight
		{
			get{return  new CTableColumn("TotalNetWeight","","Decimal",23);}
		}
		public static CTableColumn BoxBulk
		{
			get{return  new CTableColumn("BoxBulk","","Decimal",24);}
		}
		public static CTableColumn TotalBulk
		{
			get{return  new CTableColumn("TotalBulk","","Decimal",25);}
		}
		public static CTableColumn Status
		{
			get{return  new CTableColumn("Status","","Char",26);}
		}
		public static CTableColumn SortID
		{
			get{return  new CTableColumn("SortID","","Int",27);}
		}
		/// <summary>
		/// The constructor is private, so instances come only from Instance(). Each column is
		/// registered three times in one fixed order: _arraylist keeps that order, which a
		/// Hashtable does not; _column_list maps the column name to its display caption; _list maps
		/// it to a CTableColumn equal to the one the static getter returns. Hashtable.Add throws on
		/// a duplicate key, so each column name may appear only once here.
		/// </summary>
		private CQueryPara_270089()
		{
			this._propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
            _column_list = new Hashtable();
			_arraylist = new ArrayList();
			
			
			this._viewname = "vs_SizeGroup_Main_CarryDetail";
			this._arraylist.Add("ID");
            this._column_list.Add("ID", "ID");
			this._list.Add("ID", new CTableColumn("ID","","Int",1)); 
			this._arraylist.Add("RecGUID");
            this._column_list.Add("RecGUID", "RecGUID");
			this._list.Add("RecGUID", new CTableColumn("RecGUID","","Char",2)); 
			this._arraylist.Add("ModuleID");
            this._column_list.Add("ModuleID", "模块号");
			this._list.Add("ModuleID", new CTableColumn("ModuleID","","Int",3)); 
			this._arraylist.Add("BillID");
            this._column_list.Add("BillID", "单据ID");
			this._list.Add("BillID", new CTableColumn("BillID","","Int",4)); 
			this._arraylist.Add("ProductRecGUID");
            this._column_list.Add("ProductRecGUID", "产品GUID");
			this._list.Add("ProductRecGUID", new CTableColumn("ProductRecGUID","","Char",5)); 
			this._arraylist.Add("SchemeNo");
            this._column_list.Add("SchemeNo", "方案编号");
			this._list.Add("SchemeNo", new CTableColumn("SchemeNo","","VarChar",6)); 
			this._arraylist.Add("SchemeName");
            this._column_list.Add("SchemeName", "方案名称");
			this._list.Add("SchemeName", new CTableColumn("SchemeName","","VarChar",7)); 
			this._arraylist.Add("SchemeType");
            this._column_list.Add("SchemeType", "方案类型");
			this._list.Add("SchemeType", new CTableColumn("SchemeType","DictSizeCode","Int",8)); 
			this._arraylist.Add("SourceBillID");
            this._column_list.Add("SourceBillID", "来源主表ID");
			this._list.Add("SourceBillID", new CTableColumn("SourceBillID","","Int",9)); 
			this._arraylist.Add("SourceModuleID");
            this._column_list.Add("SourceModuleID", "来源模块");
			this._list.Add("SourceModuleID", new CTableColumn("SourceModuleID","","Int",10)); 
			this._arraylist.Add("SourceProductRecGUID");
            this._column_list.Add("SourceProductRecGUID", "来源产品GUID");
			this._list.Add("SourceProductRecGUID", new CTableColumn("SourceProductRecGUID","","Char",11)); 
			this._arraylist.Add("SourceRecGUID");
            this._column_list.Add("SourceRecGUID", "来源配码方案GUID");
			this._list.Add("SourceRecGUID", new CTableColumn("SourceRecGUID","","Char",12)); 
			this._arraylist.Add("UnitNum");
            this._column_list.Add("UnitNum", "每箱数量");
			this._list.Add("UnitNum", new CTableColumn("UnitNum","","Decimal",13)); 
			this._arraylist.Add("BoxNum");
            this._column_list.Add("BoxNum", "箱数");
			this._list.Add("BoxNum", new CTableColumn("BoxNum","","Decimal",14)); 
			this._arraylist.Add("TotalNum");
            this._column_list.Add("TotalNum", "总数");
			this._list.Add("TotalNum", new CTableColumn("TotalNum","","Decimal",15)); 
			this._arraylist.Add("StockBoxNum");
            this._column_list.Add("StockBoxNum", "已采购箱数");
			this._list.Add("StockBoxNum", new CTableColumn("StockBoxNum","","Decimal",16)); 
			this._arraylist.Add("ShipBoxNum");
            this._column_list.Add("ShipBoxNum", "已出运箱数");
			this._list.Add("ShipBoxNum", new CTableColumn("ShipBoxNum","","Decimal",17)); 
			this._arraylist.Add("StockTotalNum");
            this._column_list.Add("StockTotalNum", "已采购数量");
			this._list.Add("StockTotalNum", new CTableColumn("StockTotalNum","","Decimal",18)); 
			this._arraylist.Add("ShipTotalNum");
            this._column_list.Add("ShipTotalNum", "已出运数量");
			this._list.Add("ShipTotalNum", new CTableColumn("ShipTotalNum","","Decimal",19)); 
			this._arraylist.Add("GrossWeight");
            this._column_list.Add("GrossWeight", "毛重");
			this._list.Add("GrossWeight", new CTableColumn("GrossWeight","","Decimal",20)); 
			this._arraylist.Add("TotalGrossWeight");
            this._column_list.Add("TotalGrossWeight", "毛重小计");
			this._list.Add("TotalGrossWeight", new CTableColumn("TotalGrossWeight","","Decimal",21)); 
			this._arraylist.Add("NetWeight");
            this._column_list.Add("NetWeight", "净重");
			this._list.Add("NetWeight", new CTableColumn("NetWeight","","Decimal",22)); 
			this._arraylist.Add("TotalNetWeight");
            this._column_list.Add("TotalNetWeight", "净重小计");
			this._list.Add("TotalNetWeight", new CTableColumn("TotalNetWeight","","Decimal",23)); 
			this._arraylist.Add("BoxBulk");
            this._column_list.Add("BoxBulk", "体积");
			this._list.Add("BoxBulk", new CTableColumn("BoxBulk","","Decimal",24)); 
			this._arraylist.Add("TotalBulk");
            this._column_list.Add("TotalBulk", "体积小计");
			this._list.Add("TotalBulk", new CTableColumn("TotalBulk","","Decimal",25)); 
			this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
			this._list.Add("Status", new CTableColumn("Status","","Char",26)); 
			this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序号");
			this._list.Add("SortID", new CTableColumn("SortID","","Int",27)); 
		}
		/// <summary>
		/// Each call constructs a new object and reruns the constructor, so the column collections
		/// are rebuilt every time.
		/// </summary>
		public static CQueryPara_270089 Instance()
		{
			CQueryPara_270089 ac = new CQueryPara_270089();
			return ac;
		}
		
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		/// <summary>
		/// The int is cast straight to OperationMark. A C# enum cast does no range check, so a
		/// number outside the defined values is passed on unchanged.
		/// </summary>
		public override void Add (CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
		/// <summary>
		/// Registers an output column; v_showcolumname becomes the alias after "as" in the
		/// generated select list.
		/// </summary>
		public override void Add (CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		/// <summary>
		/// Registers an output column without an explicit alias; the text used after "as" then
		/// comes from CQueryShowPara.
		/// </summary>
		public override void Add (CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}        
		#endregion
		
		/// <summary>
		/// Opens nothing itself: it creates a connection from the current environment's connection
		/// string, delegates to the overload below, and the using block disposes the connection
		/// once that call has returned its DataTable.
		/// </summary>
		public override DataTable Query (string v_sort)
		{
			using (SqlConnection sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query (v_sort,sqlconnection);
			}
		}
		
		/// <summary>
		/// Builds the full statement as text. For example, show entries ID as A and SchemeNo as B,
		/// and a where entry BillID with an operator rendered as "=" and value 5, give "select ID
		/// as A,SchemeNo as B from vs_SizeGroup_Main_CarryDetail with (nolock)  where BillID = 5 "
		/// followed by a space and v_sort. Nothing adds "order by", so v_sort must contain it if
		/// ordering is wanted.
		/// </summary>
		public override DataTable Query (string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder strb = new System.Text.StringBuilder();
			System.Text.StringBuilder strb_where = new System.Text.StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			if (showkeys.Length >0)
			{
				strb.Append("select ");
				for (int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
					strb.Append(showpara.ColumName.Name +" as "+showpara.ShowColumName +",");
				}
				// Drops the comma that follows the last column in the select list.
				strb.Remove(strb.Length-1,1);
				// The nolock table hint makes SQL Server read without taking shared locks, so the
				// rows may include uncommitted changes.
				strb.Append(" from vs_SizeGroup_Main_CarryDetail with (nolock) "); 
			}
			else
			{
				// With no show columns registered, every column of the view is selected.
				strb.Append("select * from vs_SizeGroup_Main_CarryDetail with (nolock) ");
			}
			if (wherekeys.Length >0 )
			{
				strb_where.Append(" where ");
				for (int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
					strb_where.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation) +" " +wherepara.ColumValue +" and ");
				}
				// Removes the final "and " (four characters), leaving a trailing space after the
				// last value so the next appended text stays separated.
				strb_where.Remove(strb_where.Length-4,4);
			}
			// OtherWhere is raw SQL condition text. It is joined with " and " when registered
			// conditions exist, and otherwise it becomes the sole condition after " where ".
			if (this.OtherWhere.Trim() != "")
			{
				if (strb_where.Length > 0)
				{
					strb_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					strb_where.Append(" where "+this.OtherWhere);
				}
			}
			// The select part, the where part and v_sort are concatenated in that order, so v_sort
			// can only be a trailing clause such as an order by.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(strb.ToString()+strb_where.ToString()+" "+v_sort,v_connection);
			return  dt;
		}
		
		/// <summary>
		/// Paged variant with its own connection. o_allrecord_cnt receives its value from the
		/// nested call, which passes it on by reference to the paging routine.
		/// </summary>
		public override DataTable Query (int v_pagesize,int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query (v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,sqlconnection);
			}
		}
		
		/// <summary>
		/// Instead of one statement, this builds the pieces separately: a column list without
		/// "select", a condition without "where", and a sort expression. They go to Run with the
		/// view name, page size and page index. The direction is appended to v_sort unless it is
		/// none; for example, v_sort "SortID" with desc becomes "SortID desc".
		/// </summary>
		public override DataTable Query (int v_pagesize,int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort+" desc";
				}
				else
				{
					v_sort = v_sort+" asc";
				}
			}
			System.Text.StringBuilder strb = new System.Text.StringBuilder();
			System.Text.StringBuilder strb_where = new System.Text.StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			if (showkeys.Length >0)
			{
				for (int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
					strb.Append(showpara.ColumName.Name +" as "+showpara.ShowColumName +",");
				}
				strb.Remove(strb.Length-1,1);
			}
			else
			{
				// An asterisk stands for all columns when no show entries exist, because Run
				// receives only the column list and not a full select clause.
				strb.Append("*");
			}
			if (wherekeys.Length >0 )
			{
				for (int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
					strb_where.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation) +" " +wherepara.ColumValue +" and ");
				}
				// As in the non-paged query, the trailing "and " is cut so the condition ends
				// cleanly before OtherWhere is added.
				strb_where.Remove(strb_where.Length-4,4);
			}
			if (this.OtherWhere.Trim() != "")
			{
				if (strb_where.Length > 0)
				{
					strb_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					strb_where.Append(this.OtherWhere);
				}
			}
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vs_SizeGroup_Main_CarryDetail",strb_where.ToString(),strb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return  dt; 
		}
	}
}

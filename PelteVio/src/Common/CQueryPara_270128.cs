/*
 * Describes the columns of the vs_SizeGroup_Main_ImportByProduct view and builds SQL text against
 * that view. A caller gets an object from Instance() and registers display columns and filter
 * conditions through the Add overloads. Those entries land in _propertycollection and are read
 * back through ParaDescription when a Query overload runs. Display entries become the select list
 * and filter entries become AND-joined predicates, with OtherWhere appended after them. The
 * unpaged overloads return the full result, while the paged overloads pass the fragments to
 * CSqlServerDataQueryAcess, which also reports the total row count.
 */
using System;
using System.Text;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;






namespace PelteVio.Common
{
	/// <summary>
	/// Each static property builds a fresh CTableColumn on every read, holding the column name, a
	/// dictionary code (empty except for SchemeType), a SQL type name and an ordinal from 1 to 30.
	/// The constructor uses the same ordinals, so a new column needs matching entries in both
	/// places.
	/// </summary>
	public class CQueryPara_270128 : CQueryParaBase
	{
							public static CTableColumn  ID
        {
            get { return new CTableColumn("ID","","Int",1); }
        }

        public static CTableColumn  RecGUID
        {
            get { return new CTableColumn("RecGUID","","Char",2); }
        }

        public static CTableColumn  ModuleID
        {
            get { return new CTableColumn("ModuleID","","Int",3); }
        }

        public static CTableColumn  BillID
        {
            get { return new CTableColumn("BillID","","Int",4); }
        }

        public static CTableColumn  ProductRecGUID
        {
            get { return new CTableColumn("ProductRecGUID","","Char",5); }
        }

        public static CTableColumn  SchemeNo
        {
            get { return new CTableColumn("SchemeNo","","VarChar",6); }
        }

        public static CTableColumn  SchemeName
        {
            get { return new CTableColumn("SchemeName","","VarChar",7); }
        }

        public static CTableColumn  SchemeType
        {
            // Only this column carries a dictionary code, DictSizeCode; every other column passes
            // an empty string in that slot.
            get { return new CTableColumn("SchemeType","DictSizeCode","Int",8); }
        }

        public static CTableColumn  SourceBillID
        {
            get { return new CTableColumn("SourceBillID","","Int",9); }
        }

        public static CTableColumn  SourceModuleID
        {
            get { return new CTableColumn("SourceModuleID","","Int",10); }
        }

        public static CTableColumn  SourceProductRecGUID
        {
            get { return new CTableColumn("SourceProductRecGUID","","Char",11); }
        }

        public static CTableColumn  SourceRecGUID
        {
            get { return new CTableColumn("SourceRecGUID","","Char",12); }
        }

        public static CTableColumn  UnitNum
        {
            get { return new CTableColumn("UnitNum","","Decimal",13); }
        }

        public static CTableColumn  BoxNum
        {
            get { return new CTableColumn("BoxNum","","Decimal",14); }
        }

        public static CTableColumn  TotalNum
        {
            get { return new CTableColumn("TotalNum","","Decimal",15); }
        }

        public static CTableColumn  StockBoxNum
        {
            get { return new CTableColumn("StockBoxNum","","Decimal",16); }
        }

        public static CTableColumn  ShipBoxNum
        {
            get { return new CTableColumn("ShipBoxNum","","Decimal",17); }
        }

        public static CTableColumn  StockTotalNum
        {
            get { return new CTableColumn("StockTotalNum","","Decimal",18); }
        }

        public static CTableColumn  ShipTotalNum
        {
            get { return new CTableColumn("ShipTotalNum","","Decimal",19); }
        }

        public static CTableColumn  GrossWeight
        {
            get { return new CTableColumn("GrossWeight","","Decimal",20); }
        }

        public static CTableColumn  TotalGrossWeight
        {
            get { return new CTableColumn("TotalGrossWeight","","Decimal",21); }
        }

        public static CTableColumn  NetWeight
        {
            get { return new CTableColumn("NetWeight","","Decimal",22); }
        }

        public static CTableColumn  TotalNetWeight
        {
            get { return new CTableColumn("TotalNetWeight","","Decimal",23); }
        }

        public static CTableColumn  BoxLength
        {
            get { return new CTableColumn("BoxLength","","Decimal",24); }
        }

        public static CTableColumn  BoxWidth
        {
            get { return new CTableColumn("BoxWidth","","Decimal",25); }
        }

        public static CTableColumn  BoxHeight
        {
            get { return new CTableColumn("BoxHeight","","Decimal",26); }
        }

        public static CTableColumn  BoxBulk
        {
            get { return new CTableColumn("BoxBulk","","Decimal",27); }
        }

        public static CTableColumn  TotalBulk
        {
            get { return new CTableColumn("TotalBulk","","Decimal",28); }
        }

        public static CTableColumn  Status
        {
            get { return new CTableColumn("Status","","Char",29); }
        }

        public static CTableColumn  SortID
        {
            get { return new CTableColumn("SortID","","Int",30); }
        }
		
		
		/// <summary>
		/// The constructor is private, so Instance() is the only way to create an object. It fills
		/// three parallel lookups keyed by column name: _arraylist keeps declaration order,
		/// _column_list maps name to caption, and _list maps name to CTableColumn. Hashtable.Add
		/// throws on a duplicate key, so each name can be registered only once.
		/// </summary>
		private CQueryPara_270128()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The Query overloads write the view name as a literal instead of reading this field,
			// so renaming the view means changing it in every one of those places too.
			_viewname = "vs_SizeGroup_Main_ImportByProduct";
			_arraylist.Add("ID");
			// ID and RecGUID use their own names as captions; the remaining columns get the
			// Chinese caption strings shown.
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));

			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","RecGUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",2));

			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));

			_arraylist.Add("BillID");
			_column_list.Add("BillID","单据ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",4));

			_arraylist.Add("ProductRecGUID");
			_column_list.Add("ProductRecGUID","产品GUID");
			_list.Add("ProductRecGUID",new CTableColumn("ProductRecGUID","","Char",5));

			_arraylist.Add("SchemeNo");
			_column_list.Add("SchemeNo","方案编号");
			_list.Add("SchemeNo",new CTableColumn("SchemeNo","","VarChar",6));

			_arraylist.Add("SchemeName");
			_column_list.Add("SchemeName","方案名称");
			_list.Add("SchemeName",new CTableColumn("SchemeName","","VarChar",7));

			_arraylist.Add("SchemeType");
			_column_list.Add("SchemeType","方案类型");
			_list.Add("SchemeType",new CTableColumn("SchemeType","DictSizeCode","Int",8));

			_arraylist.Add("SourceBillID");
			_column_list.Add("SourceBillID","来源主表ID");
			_list.Add("SourceBillID",new CTableColumn("SourceBillID","","Int",9));

			_arraylist.Add("SourceModuleID");
			_column_list.Add("SourceModuleID","来源模块");
			_list.Add("SourceModuleID",new CTableColumn("SourceModuleID","","Int",10));

			_arraylist.Add("SourceProductRecGUID");
			_column_list.Add("SourceProductRecGUID","来源产品GUID");
			_list.Add("SourceProductRecGUID",new CTableColumn("SourceProductRecGUID","","Char",11));

			_arraylist.Add("SourceRecGUID");
			_column_list.Add("SourceRecGUID","来源配码方案GUID");
			_list.Add("SourceRecGUID",new CTableColumn("SourceRecGUID","","Char",12));

			_arraylist.Add("UnitNum");
			_column_list.Add("UnitNum","每箱数量");
			_list.Add("UnitNum",new CTableColumn("UnitNum","","Decimal",13));

			_arraylist.Add("BoxNum");
			_column_list.Add("BoxNum","箱数");
			_list.Add("BoxNum",new CTableColumn("BoxNum","","Decimal",14));

			_arraylist.Add("TotalNum");
			_column_list.Add("TotalNum","总数");
			_list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal",15));

			_arraylist.Add("StockBoxNum");
			_column_list.Add("StockBoxNum","已采购箱数");
			_list.Add("StockBoxNum",new CTableColumn("StockBoxNum","","Decimal",16));

			_arraylist.Add("ShipBoxNum");
			_column_list.Add("ShipBoxNum","已出运箱数");
			_list.Add("ShipBoxNum",new CTableColumn("ShipBoxNum","","Decimal",17));

			_arraylist.Add("StockTotalNum");
			_column_list.Add("StockTotalNum","已采购数量");
			_list.Add("StockTotalNum",new CTableColumn("StockTotalNum","","Decimal",18));

			_arraylist.Add("ShipTotalNum");
			_column_list.Add("ShipTotalNum","已出运数量");
			_list.Add("ShipTotalNum",new CTableColumn("ShipTotalNum","","Decimal",19));

			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",20));

			_arraylist.Add("TotalGrossWeight");
			_column_list.Add("TotalGrossWeight","毛重小计");
			_list.Add("TotalGrossWeight",new CTableColumn("TotalGrossWeight","","Decimal",21));

			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",22));

			_arraylist.Add("TotalNetWeight");
			_column_list.Add("TotalNetWeight","净重小计");
			_list.Add("TotalNetWeight",new CTableColumn("TotalNetWeight","","Decimal",23));

			_arraylist.Add("BoxLength");
			_column_list.Add("BoxLength","箱长");
			_list.Add("BoxLength",new CTableColumn("BoxLength","","Decimal",24));

			_arraylist.Add("BoxWidth");
			_column_list.Add("BoxWidth","箱宽");
			_list.Add("BoxWidth",new CTableColumn("BoxWidth","","Decimal",25));

			_arraylist.Add("BoxHeight");
			_column_list.Add("BoxHeight","箱高");
			_list.Add("BoxHeight",new CTableColumn("BoxHeight","","Decimal",26));

			_arraylist.Add("BoxBulk");
			_column_list.Add("BoxBulk","体积");
			_list.Add("BoxBulk",new CTableColumn("BoxBulk","","Decimal",27));

			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",28));

			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",29));

			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序号");
			_list.Add("SortID",new CTableColumn("SortID","","Int",30));
		}
		 
		/// <summary>
		/// Returns a new object on every call, so filters and display columns added to one object
		/// do not appear in another object's lookups built here.
		/// </summary>
		public static CQueryPara_270128 Instance()
		{
			return new CQueryPara_270128();
		}
            
		
            
            
            /// <summary>
            /// Registers a filter condition; Query later renders it as "column operator value". The
            /// value is inserted into the SQL text exactly as given, so a string value must arrive
            /// with its own quotes.
            /// </summary>
            public  override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
            {
                _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation) );
            }
            
            public  override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
            {
                // Turns the integer into OperationMark by parsing its decimal text, so passing 3
                // gives the same result as Enum.Parse on "3". Beyond that, it behaves like the
                // OperationMark overload.
                _propertycollection.Add( CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)System.Enum.Parse(typeof(OperationMark),v_operation.ToString())) );
            }
            
            /// <summary>
            /// Registers a display column under the given alias, which becomes the text after "as"
            /// in the select list.
            /// </summary>
            public  override void Add(CTableColumn v_columnname,string v_showcolumname)
            {
                _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
            }
            
            /// <summary>
            /// Registers a display column without an explicit alias; how the alias is chosen is
            /// left to CQueryShowPara.
            /// </summary>
            public  override void Add(CTableColumn v_columnname)
            {
                _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
            }
            
        /// <summary>
        /// Opens a connection from the current environment's connection string and disposes it when
        /// the delegated query returns or throws.
        /// </summary>
        public override DataTable Query(string v_sort)
		{
			using(SqlConnection connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{ 
			    return Query(v_sort,connection);  
			}
		}
		
        /// <summary>
        /// v_sort is appended after a single space without any added keyword, so the caller must
        /// pass the whole clause, for example "order by SortID", or an empty string.
        /// </summary>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
		    StringBuilder sqlcomm = new StringBuilder();
			StringBuilder wherecomm = new StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			
			// With display columns ID and SchemeNo aliased as ID and X, the loop writes "select ID
			// as ID,SchemeNo as X,". The Remove call then drops that final comma before the from
			// clause is added.
			if(showkeys.Length > 0)
			{
				sqlcomm.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
				    CQueryShowPara para = ParaDescription.GetShowPara(showkeys[i]);
					sqlcomm.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
				}
				sqlcomm.Remove(sqlcomm.Length - 1, 1);
				sqlcomm.Append(" from vs_SizeGroup_Main_ImportByProduct with (nolock) ");
			}
			else
			{
				// With no display columns registered, every column of the view is returned under
				// its own name.
				sqlcomm.Append("select * from vs_SizeGroup_Main_ImportByProduct with (nolock) ");
			}
			
			
			if(wherekeys.Length > 0)
			{
			    wherecomm.Append(" where ");
				// Each condition adds "name op value and ", so one condition gives "ID = 5 and ".
				// Removing the last four characters strips "and " and leaves "ID = 5 ", and with
				// several conditions only the final joiner is removed.
				for(int i=0;i<wherekeys.Length;i++)
				{
				    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
				    wherecomm.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				wherecomm.Remove(wherecomm.Length - 4, 4);
			}
			
			// OtherWhere is raw SQL. It is joined with " and " when registered conditions exist;
			// otherwise it starts the clause with " where ".
			if(OtherWhere.Trim() != "")
			{
			    if(wherecomm.Length >0)
			        wherecomm.Append(" and " + OtherWhere);
			    else
			        wherecomm.Append(" where " + OtherWhere);
			}


			// The final text is select list, then where clause, then a space and v_sort, run on
			// the connection the caller supplied.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sqlcomm.ToString() + wherecomm.ToString() + " " + v_sort,v_connection);
			return dt;
		}
		
		/// <summary>
		/// Works like the connection-owning overload above. It creates and disposes its own
		/// connection, and the row count comes from the delegated call.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{ 
			    return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);  
			}
		}
		
		
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
		    o_allrecord_cnt = 0;
		    
		    // The direction is appended to v_sort: desc gives " desc", any other value except none
		    // gives " asc", and none leaves v_sort unchanged. So "SortID" with desc becomes
		    // "SortID desc".
		    if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}


			StringBuilder sqlcomm = new StringBuilder();
			StringBuilder wherecomm = new StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			
			// Unlike the unpaged path, this builds only the column list, with no "select" keyword
			// and no from clause. The paging call receives the view name separately and assembles
			// the statement itself.
			if(showkeys.Length > 0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
				    CQueryShowPara para = ParaDescription.GetShowPara(showkeys[i]);
					sqlcomm.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
				}
				sqlcomm.Remove(sqlcomm.Length - 1, 1);
			}
			else
			{
				// A bare asterisk stands for all columns when no display column is registered.
				sqlcomm.Append("*");
			}
			
			

			// Same AND-joining and trailing-"and " trim as the unpaged path, but without the
			// leading " where ". The fragment is handed over as a bare condition.
			if(wherekeys.Length > 0)
			{
                for(int i=0;i<wherekeys.Length;i++)
				{
				    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
				    wherecomm.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				wherecomm.Remove(wherecomm.Length - 4, 4);
			}
			
			// When no registered condition exists, OtherWhere becomes the whole condition as is,
			// with no "where" prefix, to match the fragment form above.
			if(OtherWhere.Trim() != "")
			{
			    if(wherecomm.Length >0)
			        wherecomm.Append(" and " + OtherWhere);
			    else
			        wherecomm.Append(OtherWhere);
			}


			// Passes view name, condition, column list, sort, page size and page index separately.
			// The helper fills o_allrecord_cnt through ref with the total row count and returns
			// only the requested page.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vs_SizeGroup_Main_ImportByProduct",wherecomm.ToString(),sqlcomm.ToString(), v_sort, v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);
			return dt;
		}
		
	}
}

/*
 * Runs read-only select queries against the vs_SizeGroup_Main_Stock view, whose thirty columns are
 * declared as static descriptors and registered again by the private constructor. A caller takes a
 * fresh object from Instance and queues display columns or filter conditions through the Add
 * overloads. It then calls one of four Query overloads. The two without a connection create one
 * from CEnvironment's current connection string and delegate to the two that take one. The unpaged
 * path builds a full select statement as text. The paged path passes the view name, filter, column
 * list and sort separately to CSqlServerDataQueryAcess and returns the total row count through an
 * out parameter.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Common
{
	/// <summary>
	/// IDB_SizeGroup_Main_Stock:配码方案出运子表
	/// </summary>
	public class CQueryPara_270099: CQueryParaBase
	{
		/// <summary>
		/// ID(ID)
		/// </summary>
		public static CTableColumn ID
		{
			// Every read returns a new CTableColumn, so two reads give separate objects with equal
			// contents. The last argument is the column's position, 1 to 30, matching the
			// constructor's registration order.
			get{
				return new CTableColumn("ID","","Int",1);
			}
		}
		/// <summary>
		/// RecGUID(RecGUID)
		/// </summary>
		public static CTableColumn RecGUID
		{
			get{
				// RecGUID, ProductRecGUID, SourceProductRecGUID and SourceRecGUID are all declared
				// with type Char.
				return new CTableColumn("RecGUID","","Char",2);
			}
		}
		/// <summary>
		/// ModuleID(模块号)
		/// </summary>
		public static CTableColumn ModuleID
		{
			get{
				return new CTableColumn("ModuleID","","Int",3);
			}
		}
		/// <summary>
		/// BillID(单据ID)
		/// </summary>
		public static CTableColumn BillID
		{
			get{
				return new CTableColumn("BillID","","Int",4);
			}
		}
		/// <summary>
		/// ProductRecGUID(产品GUID)
		/// </summary>
		public static CTableColumn ProductRecGUID
		{
			get{
				return new CTableColumn("ProductRecGUID","","Char",5);
			}
		}
		/// <summary>
		/// SchemeNo(方案编号)
		/// </summary>
		public static CTableColumn SchemeNo
		{
			get{
				return new CTableColumn("SchemeNo","","VarChar",6);
			}
		}
		/// <summary>
		/// SchemeName(方案名称)
		/// </summary>
		public static CTableColumn SchemeName
		{
			get{
				return new CTableColumn("SchemeName","","VarChar",7);
			}
		}
		/// <summary>
		/// SchemeType(方案类型)
		/// </summary>
		public static CTableColumn SchemeType
		{
			get{
				// SchemeType is the only column in this class whose second argument is non-empty;
				// the constructor passes the same value.
				return new CTableColumn("SchemeType","DictSizeCode","Int",8);
			}
		}
		/// <summary>
		/// SourceBillID(来源主表ID)
		/// </summary>
		public static CTableColumn SourceBillID
		{
			get{
				return new CTableColumn("SourceBillID","","Int",9);
			}
		}
		/// <summary>
		/// SourceModuleID(来源模块)
		/// </summary>
		public static CTableColumn SourceModuleID
		{
			get{
				return new CTableColumn("SourceModuleID","","Int",10);
			}
		}
		/// <summary>
		/// SourceProductRecGUID(来源产品GUID)
		/// </summary>
		public static CTableColumn SourceProductRecGUID
		{
			get{
				return new CTableColumn("SourceProductRecGUID","","Char",11);
			}
		}
		/// <summary>
		/// SourceRecGUID(来源配码方案GUID)
		/// </summary>
		public static CTableColumn SourceRecGUID
		{
			get{
				return new CTableColumn("SourceRecGUID","","Char",12);
			}
		}
		/// <summary>
		/// UnitNum(每箱数量)
		/// </summary>
		public static CTableColumn UnitNum
		{
			get{
				// Every column from UnitNum to TotalBulk, positions 13 through 28, is declared
				// Decimal.
				return new CTableColumn("UnitNum","","Decimal",13);
			}
		}
		/// <summary>
		/// BoxNum(箱数)
		/// </summary>
		public static CTableColumn BoxNum
		{
			get{
				return new CTableColumn("BoxNum","","Decimal",14);
			}
		}
		/// <summary>
		/// TotalNum(总数)
		/// </summary>
		public static CTableColumn TotalNum
		{
			get{
				return new CTableColumn("TotalNum","","Decimal",15);
			}
		}
		/// <summary>
		/// StockBoxNum(已采购箱数)
		/// </summary>
		public static CTableColumn StockBoxNum
		{
			get{
				return new CTableColumn("StockBoxNum","","Decimal",16);
			}
		}
		/// <summary>
		/// ShipBoxNum(已出运箱数)
		/// </summary>
		public static CTableColumn ShipBoxNum
		{
			get{
				return new CTableColumn("ShipBoxNum","","Decimal",17);
			}
		}
		/// <summary>
		/// StockTotalNum(已采购数量)
		/// </summary>
		public static CTableColumn StockTotalNum
		{
			get{
				return new CTableColumn("StockTotalNum","","Decimal",18);
			}
		}
		/// <summary>
		/// ShipTotalNum(已出运数量)
		/// </summary>
		public static CTableColumn ShipTotalNum
		{
			get{
				return new CTableColumn("ShipTotalNum","","Decimal",19);
			}
		}
		/// <summary>
		/// GrossWeight(毛重)
		/// </summary>
		public static CTableColumn GrossWeight
		{
			get{
				return new CTableColumn("GrossWeight","","Decimal",20);
			}
		}
		/// <summary>
		/// TotalGrossWeight(毛重小计)
		/// </summary>
		public static CTableColumn TotalGrossWeight
		{
			get{
				return new CTableColumn("TotalGrossWeight","","Decimal",21);
			}
		}
		/// <summary>
		/// NetWeight(净重)
		/// </summary>
		public static CTableColumn NetWeight
		{
			get{
				return new CTableColumn("NetWeight","","Decimal",22);
			}
		}
		/// <summary>
		/// TotalNetWeight(净重小计)
		/// </summary>
		public static CTableColumn TotalNetWeight
		{
			get{
				return new CTableColumn("TotalNetWeight","","Decimal",23);
			}
		}
		/// <summary>
		/// BoxLength(箱长)
		/// </summary>
		public static CTableColumn BoxLength
		{
			get{
				return new CTableColumn("BoxLength","","Decimal",24);
			}
		}
		/// <summary>
		/// BoxWidth(箱宽)
		/// </summary>
		public static CTableColumn BoxWidth
		{
			get{
				return new CTableColumn("BoxWidth","","Decimal",25);
			}
		}
		/// <summary>
		/// BoxHeight(箱高)
		/// </summary>
		public static CTableColumn BoxHeight
		{
			get{
				return new CTableColumn("BoxHeight","","Decimal",26);
			}
		}
		/// <summary>
		/// BoxBulk(体积)
		/// </summary>
		public static CTableColumn BoxBulk
		{
			get{
				return new CTableColumn("BoxBulk","","Decimal",27);
			}
		}
		/// <summary>
		/// TotalBulk(体积小计)
		/// </summary>
		public static CTableColumn TotalBulk
		{
			get{
				return new CTableColumn("TotalBulk","","Decimal",28);
			}
		}
		/// <summary>
		/// Status(状态)
		/// </summary>
		public static CTableColumn Status
		{
			get{
				return new CTableColumn("Status","","Char",29);
			}
		}
		/// <summary>
		/// SortID(排序号)
		/// </summary>
		public static CTableColumn SortID
		{
			get{
				// SortID holds the highest position, 30. A column added after it would take 31,
				// both here and in the constructor.
				return new CTableColumn("SortID","","Int",30);
			}
		}
		/// <summary>
		/// Private, so objects come only from Instance. It assigns the inherited collections that
		/// the Add and Query overloads read.
		/// </summary>
		private CQueryPara_270099()
		{
			this._propertycollection = CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();
			// This view name also appears literally in all three Query overloads that build text,
			// so changing the view means changing it in each place.
			this._viewname="vs_SizeGroup_Main_Stock";
			// Each column adds three entries under the same key. _arraylist keeps declaration
			// order, _column_list maps the name to its display label, and _list maps it to a
			// descriptor built with the same arguments as the static property. Hashtable.Add
			// throws on a duplicate key, so a column name can be registered only once.
			this._arraylist.Add("ID");
			this._column_list.Add("ID","ID");
			this._list.Add("ID",new CTableColumn("ID","","Int",1));
			this._arraylist.Add("RecGUID");
			this._column_list.Add("RecGUID","RecGUID");
			this._list.Add("RecGUID",new CTableColumn("RecGUID","","Char",2));
			this._arraylist.Add("ModuleID");
			this._column_list.Add("ModuleID","模块号");
			this._list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
			this._arraylist.Add("BillID");
			this._column_list.Add("BillID","单据ID");
			this._list.Add("BillID",new CTableColumn("BillID","","Int",4));
			this._arraylist.Add("ProductRecGUID");
			this._column_list.Add("ProductRecGUID","产品GUID");
			this._list.Add("ProductRecGUID",new CTableColumn("ProductRecGUID","","Char",5));
			this._arraylist.Add("SchemeNo");
			this._column_list.Add("SchemeNo","方案编号");
			this._list.Add("SchemeNo",new CTableColumn("SchemeNo","","VarChar",6));
			this._arraylist.Add("SchemeName");
			this._column_list.Add("SchemeName","方案名称");
			this._list.Add("SchemeName",new CTableColumn("SchemeName","","VarChar",7));
			this._arraylist.Add("SchemeType");
			this._column_list.Add("SchemeType","方案类型");
			this._list.Add("SchemeType",new CTableColumn("SchemeType","DictSizeCode","Int",8));
			this._arraylist.Add("SourceBillID");
			this._column_list.Add("SourceBillID","来源主表ID");
			this._list.Add("SourceBillID",new CTableColumn("SourceBillID","","Int",9));
			this._arraylist.Add("SourceModuleID");
			this._column_list.Add("SourceModuleID","来源模块");
			this._list.Add("SourceModuleID",new CTableColumn("SourceModuleID","","Int",10));
			this._arraylist.Add("SourceProductRecGUID");
			this._column_list.Add("SourceProductRecGUID","来源产品GUID");
			this._list.Add("SourceProductRecGUID",new CTableColumn("SourceProductRecGUID","","Char",11));
			this._arraylist.Add("SourceRecGUID");
			this._column_list.Add("SourceRecGUID","来源配码方案GUID");
			this._list.Add("SourceRecGUID",new CTableColumn("SourceRecGUID","","Char",12));
			this._arraylist.Add("UnitNum");
			this._column_list.Add("UnitNum","每箱数量");
			this._list.Add("UnitNum",new CTableColumn("UnitNum","","Decimal",13));
			this._arraylist.Add("BoxNum");
			this._column_list.Add("BoxNum","箱数");
			this._list.Add("BoxNum",new CTableColumn("BoxNum","","Decimal",14));
			this._arraylist.Add("TotalNum");
			this._column_list.Add("TotalNum","总数");
			this._list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal",15));
			this._arraylist.Add("StockBoxNum");
			this._column_list.Add("StockBoxNum","已采购箱数");
			this._list.Add("StockBoxNum",new CTableColumn("StockBoxNum","","Decimal",16));
			this._arraylist.Add("ShipBoxNum");
			this._column_list.Add("ShipBoxNum","已出运箱数");
			this._list.Add("ShipBoxNum",new CTableColumn("ShipBoxNum","","Decimal",17));
			this._arraylist.Add("StockTotalNum");
			this._column_list.Add("StockTotalNum","已采购数量");
			this._list.Add("StockTotalNum",new CTableColumn("StockTotalNum","","Decimal",18));
			this._arraylist.Add("ShipTotalNum");
			this._column_list.Add("ShipTotalNum","已出运数量");
			this._list.Add("ShipTotalNum",new CTableColumn("ShipTotalNum","","Decimal",19));
			this._arraylist.Add("GrossWeight");
			this._column_list.Add("GrossWeight","毛重");
			this._list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",20));
			this._arraylist.Add("TotalGrossWeight");
			this._column_list.Add("TotalGrossWeight","毛重小计");
			this._list.Add("TotalGrossWeight",new CTableColumn("TotalGrossWeight","","Decimal",21));
			this._arraylist.Add("NetWeight");
			this._column_list.Add("NetWeight","净重");
			this._list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",22));
			this._arraylist.Add("TotalNetWeight");
			this._column_list.Add("TotalNetWeight","净重小计");
			this._list.Add("TotalNetWeight",new CTableColumn("TotalNetWeight","","Decimal",23));
			this._arraylist.Add("BoxLength");
			this._column_list.Add("BoxLength","箱长");
			this._list.Add("BoxLength",new CTableColumn("BoxLength","","Decimal",24));
			this._arraylist.Add("BoxWidth");
			this._column_list.Add("BoxWidth","箱宽");
			this._list.Add("BoxWidth",new CTableColumn("BoxWidth","","Decimal",25));
			this._arraylist.Add("BoxHeight");
			this._column_list.Add("BoxHeight","箱高");
			this._list.Add("BoxHeight",new CTableColumn("BoxHeight","","Decimal",26));
			this._arraylist.Add("BoxBulk");
			this._column_list.Add("BoxBulk","体积");
			this._list.Add("BoxBulk",new CTableColumn("BoxBulk","","Decimal",27));
			this._arraylist.Add("TotalBulk");
			this._column_list.Add("TotalBulk","体积小计");
			this._list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",28));
			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new CTableColumn("Status","","Char",29));
			// The last registration; all thirty columns appear here in the same order and with the
			// same arguments as the static properties.
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","排序号");
			this._list.Add("SortID",new CTableColumn("SortID","","Int",30));
		}
		/// <summary>
		/// Creates a new object on every call rather than handing back a shared one.
		/// </summary>
		public static CQueryPara_270099 Instance()
		{
			return new CQueryPara_270099();
		}
		/// <summary>
		/// Queues a filter condition: the column, its value as a string and the comparison.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The int is cast directly to OperationMark, and C# does no range check on that cast. A
		/// number outside the defined values therefore reaches ConvertOperationMark unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Queues a display column with the alias v_showcolumname; the overload below queues one
		/// without an explicit alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		public override DataTable Query(string v_sort)
		{
			// The connection is disposed when the inner overload returns, after the DataTable has
			// been produced.
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,connection);
			}
		}
		public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            StringBuilder v_show = new StringBuilder();
            StringBuilder v_where = new StringBuilder();
            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;
            // Display columns are joined as "Name as Alias,". Two columns give "select BoxNum as
            // Boxes,TotalNum as Total," before the trailing comma is removed.
            if (v_showkeys.Length > 0)
            {
            	v_show.Append(@"select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    v_show.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName+",");
                }
                v_show.Remove(v_show.Length - 1, 1);
                v_show.Append(" from vs_SizeGroup_Main_Stock with (nolock) ");
            }
            else
            {
            	// With nothing queued for display, every column of the view is returned.
            	v_show.Append("select * from vs_SizeGroup_Main_Stock with (nolock) ");
            }
            if (v_wherekeys.Length > 0)
            {
            	v_where.Append(@" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
					// Each condition is column, operator text and value separated by single spaces
					// and followed by " and ". The value goes in exactly as ColumValue returns it,
					// without quoting or parameters added here.
					v_where.Append(v_wherepara.ColumName.Name+@" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+@" "+v_wherepara.ColumValue+" and ");
                }
                // Removes four of the five characters of the last " and ", so " where BillID = 3
                // and " ends as " where BillID = 3 " with a trailing space.
                v_where.Remove(v_where.Length - 4, 4);
            }
            // OtherWhere is appended after "and" when conditions were generated, or after "where"
            // when none were. A string of only spaces is skipped.
            if (this.OtherWhere.Trim() != "")
            {
            	if (v_where.Length > 0)
            	{
            		v_where.Append(" and "+this.OtherWhere);
            	}
            	else
            	{
            		v_where.Append(" where "+this.OtherWhere);
            	}
            }
            // v_sort is appended after one space with no keyword added, so it has to carry its own
            // "order by". An empty v_sort leaves only a trailing space.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(v_show.ToString()+v_where.ToString()+" "+v_sort,v_connection);
		    return v_dt;
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
        	// An out parameter must be assigned before return, so it starts at zero; the inner
        	// overload sets it again.
        	o_allrecord_cnt = 0;
        	using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
        {
        	o_allrecord_cnt = 0;
        	// The direction becomes a suffix on v_sort: "SortID" with desc gives "SortID desc",
        	// any other value except none gives "SortID asc", and none adds nothing.
        	if (v_orderdirection != OrderDirection.none)
            {
            	if (v_orderdirection == OrderDirection.desc)
		        {
            		v_sort+=" desc";
		        }
		        else
		        {
            		v_sort+=" asc";
		        }
            }
            StringBuilder v_show = new StringBuilder();
            StringBuilder v_where = new StringBuilder();
            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;
            // The list here has no select or from keyword, because Run gets the view name as its
            // own argument.
            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    v_show.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName+",");
                }
                v_show.Remove(v_show.Length - 1, 1);
            }
            else
            {
            	// With no display columns the list is just "*".
            	v_show.Append("*");
            }
            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
					v_where.Append(v_wherepara.ColumName.Name+@" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+@" "+v_wherepara.ColumValue+" and ");
                }
                // The same four-character cut as the unpaged query leaves a trailing space after
                // the last condition.
                v_where.Remove(v_where.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
            	if (v_where.Length > 0)
            	{
            		v_where.Append(" and "+this.OtherWhere);
            	}
            	else
            	{
            		// With no generated conditions, OtherWhere is passed without a "where" prefix,
            		// consistent with the generated filter, which also omits it.
            		v_where.Append(this.OtherWhere);
            	}
            }
            // o_allrecord_cnt is passed by ref, so the value Run writes becomes the count the
            // caller receives.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run("vs_SizeGroup_Main_Stock",v_where.ToString(),v_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
		    return v_dt;
        }
	}
}

/*
 * Describes the columns of the view vo_Contract_Parts_plan and builds SQL Server queries against
 * it. Each column exists both as a static CTableColumn property and as an entry the private
 * constructor records in three collections. Callers obtain an object through Instance(), register
 * where-conditions and display columns through the Add overloads, then call a Query overload.
 * Query reads the show keys and where keys exposed by the inherited ParaDescription, plus
 * OtherWhere, and turns them into SQL text. The non-paged path runs one complete statement, while
 * the paged path hands the view name, where text, column list and sort to the data-access layer
 * separately.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;



namespace PelteVio.Task
{
    //数据查询处理类
    public class CQueryPara_80024 : CQueryParaBase
    {
        #region 列名
		
		/// <summary>
		/// Each getter builds a fresh CTableColumn on every read, holding the column name, an empty
		/// second argument, a SQL type name and an ordinal that matches the one the constructor
		/// stores for the same name (here 1).
		/// </summary>
		public static CTableColumn ID
		{
			get{
				return new CTableColumn("ID","","Int",1);
			}
		}

		public static CTableColumn ContractID
		{
			get{
				return new CTableColumn("ContractID","","Int",2);
			}
		}

		public static CTableColumn ContractProductID
		{
			get{
				return new CTableColumn("ContractProductID","","Int",3);
			}
		}

		public static CTableColumn SpecID
		{
			get{
				return new CTableColumn("SpecID","","Int",4);
			}
		}

		public static CTableColumn SortID
		{
			get{
				return new CTableColumn("SortID","","Int",5);
			}
		}

		public static CTableColumn PartsNum
		{
			get{
				return new CTableColumn("PartsNum","","Decimal",6);
			}
		}

		public static CTableColumn PartsLeftNum
		{
			get{
				return new CTableColumn("PartsLeftNum","","Decimal",7);
			}
		}

		public static CTableColumn PartsExecNum
		{
			get{
				return new CTableColumn("PartsExecNum","","Decimal",8);
			}
		}

		public static CTableColumn ProductID
		{
			get{
				return new CTableColumn("ProductID","","Int",9);
			}
		}

		public static CTableColumn SpecNo
		{
			get{
				return new CTableColumn("SpecNo","","VarChar",10);
			}
		}

		public static CTableColumn BarCode
		{
			get{
				return new CTableColumn("BarCode","","VarChar",11);
			}
		}

		public static CTableColumn Position
		{
			get{
				return new CTableColumn("Position","","VarChar",12);
			}
		}

		public static CTableColumn PositionQty
		{
			get{
				return new CTableColumn("PositionQty","","Decimal",13);
			}
		}

		public static CTableColumn OuterBulk
		{
			get{
				return new CTableColumn("OuterBulk","","Decimal",14);
			}
		}

		public static CTableColumn GrossWeight
		{
			get{
				return new CTableColumn("GrossWeight","","Decimal",15);
			}
		}

		public static CTableColumn NetWeight
		{
			get{
				return new CTableColumn("NetWeight","","Decimal",16);
			}
		}

		public static CTableColumn PackageDesc
		{
			get{
				return new CTableColumn("PackageDesc","","VarChar",17);
			}
		}

		public static CTableColumn GoodsCDesc
		{
			get{
				return new CTableColumn("GoodsCDesc","","VarChar",18);
			}
		}

		public static CTableColumn GoodsEDesc
		{
			get{
				return new CTableColumn("GoodsEDesc","","VarChar",19);
			}
		}

		public static CTableColumn FoBMoneyKind
		{
			get{
				return new CTableColumn("FoBMoneyKind","","Int",20);
			}
		}

		public static CTableColumn FOBPrice
		{
			get{
				return new CTableColumn("FOBPrice","","Decimal",21);
			}
		}

		public static CTableColumn ProfitMargin
		{
			get{
				return new CTableColumn("ProfitMargin","","Decimal",22);
			}
		}

		public static CTableColumn GoodsCode
		{
			get{
				return new CTableColumn("GoodsCode","","VarChar",23);
			}
		}

		public static CTableColumn HSCode
		{
			get{
				return new CTableColumn("HSCode","","VarChar",24);
			}
		}

		public static CTableColumn SupplyerID
		{
			get{
				return new CTableColumn("SupplyerID","","Int",25);
			}
		}

		public static CTableColumn SupplyerName
		{
			get{
				return new CTableColumn("SupplyerName","","VarChar",26);
			}
		}

		public static CTableColumn GoodsCName
		{
			get{
				return new CTableColumn("GoodsCName","","VarChar",27);
			}
		}

		public static CTableColumn GoodsEName
		{
			get{
				return new CTableColumn("GoodsEName","","VarChar",28);
			}
		}

		public static CTableColumn CustGoodsCode
		{
			get{
				return new CTableColumn("CustGoodsCode","","VarChar",29);
			}
		}

		public static CTableColumn OuterPiece
		{
			get{
				return new CTableColumn("OuterPiece","","Decimal",30);
			}
		}

		public static CTableColumn OuterSize
		{
			get{
				return new CTableColumn("OuterSize","","VarChar",31);
			}
		}

		public static CTableColumn OuterLength
		{
			get{
				return new CTableColumn("OuterLength","","Decimal",32);
			}
		}

		public static CTableColumn OuterWidth
		{
			get{
				return new CTableColumn("OuterWidth","","Decimal",33);
			}
		}

		public static CTableColumn OuterHeight
		{
			get{
				return new CTableColumn("OuterHeight","","Decimal",34);
			}
		}

		public static CTableColumn OuterPackageUnit
		{
			get{
				return new CTableColumn("OuterPackageUnit","","VarChar",35);
			}
		}

		public static CTableColumn ContractNo
		{
			get{
				return new CTableColumn("ContractNo","","VarChar",36);
			}
		}

		public static CTableColumn MainGoodsCode
		{
			get{
				return new CTableColumn("MainGoodsCode","","VarChar",37);
			}
		}

		public static CTableColumn MainSpecNo
		{
			get{
				return new CTableColumn("MainSpecNo","","VarChar",38);
			}
		}

		public static CTableColumn MainGoodsCName
		{
			get{
				return new CTableColumn("MainGoodsCName","","VarChar",39);
			}
		}

		public static CTableColumn MainGoodsEname
		{
			get{
				return new CTableColumn("MainGoodsEname","","VarChar",40);
			}
		}

		public static CTableColumn MainColor
		{
			get{
				return new CTableColumn("MainColor","","VarChar",41);
			}
		}

		/// <summary>
		/// Only this column and RecGuid are declared with the Char type; every other column is Int,
		/// Decimal or VarChar.
		/// </summary>
		public static CTableColumn bcpStocked
		{
			get{
				return new CTableColumn("bcpStocked","","Char",42);
			}
		}

		public static CTableColumn RecGuid
		{
			get{
				return new CTableColumn("RecGuid","","Char",43);
			}
		}

        #endregion

        /// <summary>
        /// Private, so Instance() is the only way to obtain an object; it fills the per-instance
        /// collections that describe all 43 view columns.
        /// </summary>
        private CQueryPara_80024()
        {
			// Conditions and display columns added later through the Add overloads go into this
			// collection, not into the three tables built below.
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			// The view name set here also appears as a literal inside both Query paths, so
			// renaming the view means changing all three places.
			_viewname="vo_Contract_Parts_plan";


			// Every column follows the same three-step pattern: _arraylist keeps declaration
			// order, _column_list maps the name to its display caption, and _list maps the name to
			// its descriptor. Hashtable.Add throws on a duplicate key, so adding a column twice
			// fails at construction.
			this._arraylist.Add("ID");
			this._column_list.Add("ID","主键ID");
			this._list.Add("ID",new CTableColumn("ID","","Int",1));

			this._arraylist.Add("ContractID");
			this._column_list.Add("ContractID","合同ID");
			this._list.Add("ContractID",new CTableColumn("ContractID","","Int",2));

			this._arraylist.Add("ContractProductID");
			this._column_list.Add("ContractProductID","合同产品ID");
			this._list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",3));

			this._arraylist.Add("SpecID");
			this._column_list.Add("SpecID","规格ID");
			this._list.Add("SpecID",new CTableColumn("SpecID","","Int",4));

			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","排序");
			this._list.Add("SortID",new CTableColumn("SortID","","Int",5));

			this._arraylist.Add("PartsNum");
			this._column_list.Add("PartsNum","配件总数量");
			this._list.Add("PartsNum",new CTableColumn("PartsNum","","Decimal",6));

			this._arraylist.Add("PartsLeftNum");
			this._column_list.Add("PartsLeftNum","配件剩余数量");
			this._list.Add("PartsLeftNum",new CTableColumn("PartsLeftNum","","Decimal",7));

			this._arraylist.Add("PartsExecNum");
			this._column_list.Add("PartsExecNum","配件执行数量");
			this._list.Add("PartsExecNum",new CTableColumn("PartsExecNum","","Decimal",8));

			this._arraylist.Add("ProductID");
			this._column_list.Add("ProductID","产品ID");
			this._list.Add("ProductID",new CTableColumn("ProductID","","Int",9));

			this._arraylist.Add("SpecNo");
			this._column_list.Add("SpecNo","规格编码");
			this._list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",10));

			this._arraylist.Add("BarCode");
			this._column_list.Add("BarCode","条形码");
			this._list.Add("BarCode",new CTableColumn("BarCode","","VarChar",11));

			this._arraylist.Add("Position");
			this._column_list.Add("Position","货位");
			this._list.Add("Position",new CTableColumn("Position","","VarChar",12));

			this._arraylist.Add("PositionQty");
			this._column_list.Add("PositionQty","货位数量");
			this._list.Add("PositionQty",new CTableColumn("PositionQty","","Decimal",13));

			this._arraylist.Add("OuterBulk");
			this._column_list.Add("OuterBulk","体积");
			this._list.Add("OuterBulk",new CTableColumn("OuterBulk","","Decimal",14));

			this._arraylist.Add("GrossWeight");
			this._column_list.Add("GrossWeight","毛重");
			this._list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",15));

			this._arraylist.Add("NetWeight");
			this._column_list.Add("NetWeight","净重");
			this._list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",16));

			this._arraylist.Add("PackageDesc");
			this._column_list.Add("PackageDesc","包装说明");
			this._list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",17));

			this._arraylist.Add("GoodsCDesc");
			this._column_list.Add("GoodsCDesc","中文描述");
			this._list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",18));

			this._arraylist.Add("GoodsEDesc");
			this._column_list.Add("GoodsEDesc","英文描述");
			this._list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",19));

			this._arraylist.Add("FoBMoneyKind");
			this._column_list.Add("FoBMoneyKind","FOB币种");
			this._list.Add("FoBMoneyKind",new CTableColumn("FoBMoneyKind","","Int",20));

			this._arraylist.Add("FOBPrice");
			// Unlike most columns, this entry's caption is identical to its column name; RecGuid
			// below is the same.
			this._column_list.Add("FOBPrice","FOBPrice");
			this._list.Add("FOBPrice",new CTableColumn("FOBPrice","","Decimal",21));

			this._arraylist.Add("ProfitMargin");
			this._column_list.Add("ProfitMargin","利润率");
			this._list.Add("ProfitMargin",new CTableColumn("ProfitMargin","","Decimal",22));

			this._arraylist.Add("GoodsCode");
			this._column_list.Add("GoodsCode","产品编码");
			this._list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",23));

			this._arraylist.Add("HSCode");
			this._column_list.Add("HSCode","海关编码");
			this._list.Add("HSCode",new CTableColumn("HSCode","","VarChar",24));

			this._arraylist.Add("SupplyerID");
			this._column_list.Add("SupplyerID","供应商ID");
			this._list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",25));

			this._arraylist.Add("SupplyerName");
			this._column_list.Add("SupplyerName","供应商名称");
			this._list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",26));

			this._arraylist.Add("GoodsCName");
			this._column_list.Add("GoodsCName","中文名称");
			this._list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",27));

			this._arraylist.Add("GoodsEName");
			this._column_list.Add("GoodsEName","英文名称");
			this._list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",28));

			this._arraylist.Add("CustGoodsCode");
			this._column_list.Add("CustGoodsCode","客户货号");
			this._list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",29));

			this._arraylist.Add("OuterPiece");
			this._column_list.Add("OuterPiece","外包装数量");
			this._list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",30));

			this._arraylist.Add("OuterSize");
			this._column_list.Add("OuterSize","外包装尺寸");
			this._list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",31));

			this._arraylist.Add("OuterLength");
			this._column_list.Add("OuterLength","外包装长");
			this._list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",32));

			this._arraylist.Add("OuterWidth");
			this._column_list.Add("OuterWidth","外包装宽");
			this._list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",33));

			this._arraylist.Add("OuterHeight");
			this._column_list.Add("OuterHeight","外包装高");
			this._list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",34));

			this._arraylist.Add("OuterPackageUnit");
			this._column_list.Add("OuterPackageUnit","外包装单位");
			this._list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","","VarChar",35));

			this._arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo","销售合同号");
			this._list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",36));

			this._arraylist.Add("MainGoodsCode");
			this._column_list.Add("MainGoodsCode","成品编码");
			this._list.Add("MainGoodsCode",new CTableColumn("MainGoodsCode","","VarChar",37));

			this._arraylist.Add("MainSpecNo");
			this._column_list.Add("MainSpecNo","成品规格");
			this._list.Add("MainSpecNo",new CTableColumn("MainSpecNo","","VarChar",38));

			this._arraylist.Add("MainGoodsCName");
			this._column_list.Add("MainGoodsCName","成品中文名");
			this._list.Add("MainGoodsCName",new CTableColumn("MainGoodsCName","","VarChar",39));

			this._arraylist.Add("MainGoodsEname");
			this._column_list.Add("MainGoodsEname","成品英文名");
			this._list.Add("MainGoodsEname",new CTableColumn("MainGoodsEname","","VarChar",40));

			this._arraylist.Add("MainColor");
			this._column_list.Add("MainColor","成品颜色");
			this._list.Add("MainColor",new CTableColumn("MainColor","","VarChar",41));

			this._arraylist.Add("bcpStocked");
			this._column_list.Add("bcpStocked","已成品采购");
			this._list.Add("bcpStocked",new CTableColumn("bcpStocked","","Char",42));

			this._arraylist.Add("RecGuid");
			this._column_list.Add("RecGuid","RecGuid");
			this._list.Add("RecGuid",new CTableColumn("RecGuid","","Char",43));



        }

        #region 生成工厂方法
        /// <summary>
        /// 生成工厂方法
        /// </summary>
        public static CQueryPara_80024 Instance()
        {		
			// Returns a new object on each call, so conditions added to one instance are not seen
			// by another unless the shared collection obtained in the constructor carries them.
			return new CQueryPara_80024();
        }
        #endregion
        #region 增加条件 Add
        /// <summary>
        /// 增加条件
        /// </summary>
        public override void Add(CTableColumn v_columnname ,string v_columnvalue, OperationMark v_operation)
        {	
			// Wraps the column, the raw value text and the comparison operator as a
			// where-condition. The value is stored as given, and the Query methods later paste it
			// into SQL unchanged.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));	
        }

        public override void Add(CTableColumn v_columnname ,string v_columnvalue, int v_operation)
        {	
			// The int is cast straight to OperationMark; C# does not check that the number is a
			// defined member of the enum.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        #endregion

        #region 增加显示列 ResultPara
        /// <summary>
        /// 增加显示列
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
			// Registers a display column with an alias; the Query methods emit it as "Name as
			// alias".
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));			
        }

        public override void Add(CTableColumn v_columnname)
        {
            // Registers a display column using only the column descriptor, with no explicit alias
            // argument.
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion

		#region 查询 Query(string v_sort)
        /// <summary>
        /// 查询
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            // The connection comes from the current environment's connection string and is
            // disposed when the inner Query returns. The DataTable it produces is returned to the
            // caller afterwards.
            using (SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,conn);
            }
        }

		/// <summary>
		/// Builds one complete statement in the form select, from, where, then v_sort. Because
		/// v_sort is appended after a single space with nothing in front of it, a caller who wants
		/// ordering must pass the whole clause, for example "order by SortID".
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_select=new StringBuilder();
			StringBuilder v_where=new StringBuilder();

			string[] v_showkeys=this.ParaDescription.ShowKeys;
			string[] v_wherekeys=this.ParaDescription.WhereKeys;

			// With display columns present, each is written as "Name as Alias,". The trailing
			// comma is then cut off so the list ends cleanly before "from".
			if(v_showkeys.Length >0)
			{
				v_select.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v=this.ParaDescription.GetShowPara(v_showkeys[i]);
					v_select.Append(v.ColumName.Name +" as " + v.ShowColumName +",");
				}
				// Removes exactly one character, which is the comma left by the last loop pass.
				// This is only reached when at least one show key exists, so the builder is never
				// empty here.
				v_select.Remove(v_select.Length-1 ,1);

				v_select.Append(" from vo_Contract_Parts_plan with (nolock) ");
			}
			else
			{
				// With no display columns registered, every column of the view is returned.
				v_select.Append("select * from vo_Contract_Parts_plan with (nolock) ");
			}

			// Conditions are joined with "and". ColumValue is inserted verbatim, so string and
			// date values must already carry their own SQL quotes.
			if(v_wherekeys.Length>0)
			{
				v_where.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v=this.ParaDescription.GetWherePara(v_wherekeys[i]);
					v_where.Append(v.ColumName.Name +" "+ ConvertClass.ConvertOperationMark(v.Operation ) +" " + v.ColumValue +" and ");
				}
				// Removes the last four characters, "and ", leaving a trailing space. For example,
				// the conditions ID = 5 and SortID > 2 become " where ID = 5 and SortID > 2 ".
				v_where.Remove(v_where.Length-4 ,4);
			}

            // OtherWhere is free SQL text. It is joined with "and" when typed conditions exist,
            // and otherwise it starts the where clause itself; whitespace-only text is ignored.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_where.Length > 0)
                {
                    v_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_where.Append(" where " + this.OtherWhere);
                }
            }

			// Runs the concatenated text on the supplied connection. Opening and closing that
			// connection are left to the caller or to Run.
			DataTable v_table=CSqlServerDataQueryAcess.Instance().Run(v_select.ToString()+v_where.ToString()+" "+ v_sort ,v_connection);

			return v_table;		
		}
        #endregion

        #region 查询 DataTable Query(int v_pagesize,int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt);
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">算起始下标</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">0 无 1 asc 2 系desc</param>
        public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method returns, so it starts at zero
            // and is then overwritten by the inner overload.
            o_allrecord_cnt = 0;

            // Opens its own connection in the same way as the non-paged Query and disposes it once
            // the paged result is back.
            using (SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query( v_pagesize,v_pageindex, v_sort,v_orderdirection,out o_allrecord_cnt,conn);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            // Zero is the value the caller sees if Run leaves the count untouched. The variable
            // also has to be definitely assigned before it can be passed by ref.
            o_allrecord_cnt = 0;

            // The direction is appended as text to the sort string. For example, "SortID" with
            // desc becomes "SortID desc", and none leaves v_sort unchanged.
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

            StringBuilder v_select=new StringBuilder();
            StringBuilder v_where=new StringBuilder();

            string[] v_showkeys=this.ParaDescription.ShowKeys;
            string[] v_wherekeys=this.ParaDescription.WhereKeys;

            // Unlike the non-paged path, only the bare column list is built here, with no "select"
            // or "from", because Run receives the view name separately.
            if(v_showkeys.Length >0)
            {
                for(int i=0;i<v_showkeys.Length;i++)
                {
                    CQueryShowPara v=this.ParaDescription.GetShowPara(v_showkeys[i]);
                    v_select.Append(v.ColumName.Name+" as "+ v.ShowColumName +",");
                }
                // Drops the trailing comma after the last "Name as Alias" entry.
                v_select.Remove(v_select.Length-1 ,1);
            }
            else
            {
                // A lone "*" stands in for the column list when no display columns were
                // registered.
                v_select.Append("*" );
            }

            // The where text is built without a leading "where" keyword; only the conditions
            // joined by "and" are passed on to Run.
            if(v_wherekeys.Length>0)
            {
                for(int i=0;i<v_wherekeys.Length;i++)
                {
                    CQueryWherePara v=this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_where.Append(v.ColumName.Name +" "+ ConvertClass.ConvertOperationMark(v.Operation ) +" " + v.ColumValue +" and ");
                }
                // Cuts the final "and ". For example, the single condition ID = 5 leaves "ID = 5
                // ".
                v_where.Remove(v_where.Length-4 ,4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (v_where.Length > 0)
                {
                    v_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no typed conditions, OtherWhere becomes the whole where text. No
                    // "where" prefix is added here, which matches the bare condition format of
                    // this path.
                    v_where.Append(this.OtherWhere);
                }
            }

            // Passes the view name, the conditions, the column list, the sort, the page size and
            // the page index to Run, which fills o_allrecord_cnt through the ref parameter. The
            // parameter comment above describes v_pageindex as the value used to compute the
            // starting index.
            DataTable v_table=CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Parts_plan",v_where.ToString() ,v_select.ToString() , v_sort,v_pagesize,v_pageindex ,v_connection ,ref o_allrecord_cnt);

            return v_table;		
        }
        #endregion
    }
}

/*
 * Describes the 54 columns of the VS_PacklistPlanProduct view as CTableColumn values and turns
 * collected display and filter parameters into SQL text run against that view. Callers get an
 * object from Instance(), register columns through the Add overloads into the shared parameter
 * collection, and then call one of the Query overloads. Each Query overload reads the show and
 * where keys from ParaDescription, builds a column list and a filter string, and hands them to
 * CSqlServerDataQueryAcess. The paged overloads return the total row count through an out
 * parameter, while the unpaged ones return only the rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Common
{
    /// <summary>
	/// 类 VS_PacklistPlanProduct 的属性类
	/// </summary>
	public class CQueryPara_270137:CQueryParaBase
	{
        /// <summary>
        /// Every column property builds a new CTableColumn on each read, passing the column name, a
        /// second string, a type name and a position; positions run from 1 here to 54 at
        /// PalletTotalbulk in declaration order.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                 // The second argument is empty for almost every column; only OuterPackageUnit and
                 // Color pass a non-empty value in that slot.
                 return new CTableColumn("ID","","Int",1);
            }
        }
        public static CTableColumn RecGUID
        {
            get
            {
                 return new CTableColumn("RecGUID","","Char",2);
            }
        }
        public static CTableColumn ModuleID
        {
            get
            {
                 return new CTableColumn("ModuleID","","Int",3);
            }
        }
        public static CTableColumn BIllID
        {
            get
            {
                 return new CTableColumn("BIllID","","Int",4);
            }
        }
        public static CTableColumn ContainerSysNO
        {
            get
            {
                 return new CTableColumn("ContainerSysNO","","VarChar",5);
            }
        }
        public static CTableColumn PlanGuId
        {
            get
            {
                 return new CTableColumn("PlanGuId","","Char",6);
            }
        }
        public static CTableColumn SourceBillID
        {
            get
            {
                 return new CTableColumn("SourceBillID","","Int",7);
            }
        }
        public static CTableColumn SourceModuleID
        {
            get
            {
                 return new CTableColumn("SourceModuleID","","Int",8);
            }
        }
        public static CTableColumn ProductRecGUID
        {
            get
            {
                 return new CTableColumn("ProductRecGUID","","Char",9);
            }
        }
        public static CTableColumn UnitNum
        {
            get
            {
                 return new CTableColumn("UnitNum","","Decimal",10);
            }
        }
        public static CTableColumn BoxNum
        {
            get
            {
                 return new CTableColumn("BoxNum","","Decimal",11);
            }
        }
        public static CTableColumn TotalNum
        {
            get
            {
                 return new CTableColumn("TotalNum","","Decimal",12);
            }
        }
        public static CTableColumn GrossWeight
        {
            get
            {
                 return new CTableColumn("GrossWeight","","Decimal",13);
            }
        }
        public static CTableColumn TotalGrossWeight
        {
            get
            {
                 return new CTableColumn("TotalGrossWeight","","Decimal",14);
            }
        }
        public static CTableColumn NetWeight
        {
            get
            {
                 return new CTableColumn("NetWeight","","Decimal",15);
            }
        }
        public static CTableColumn TotalNetWeight
        {
            get
            {
                 return new CTableColumn("TotalNetWeight","","Decimal",16);
            }
        }
        public static CTableColumn BoxLength
        {
            get
            {
                 return new CTableColumn("BoxLength","","Decimal",17);
            }
        }
        public static CTableColumn BoxWidth
        {
            get
            {
                 return new CTableColumn("BoxWidth","","Decimal",18);
            }
        }
        /// <summary>
        /// The property and column name is spelled Boxheigh; the constructor registers that same
        /// spelling, so a rename has to change both places together.
        /// </summary>
        public static CTableColumn Boxheigh
        {
            get
            {
                 return new CTableColumn("Boxheigh","","Decimal",19);
            }
        }
        public static CTableColumn BoxBulk
        {
            get
            {
                 return new CTableColumn("BoxBulk","","Decimal",20);
            }
        }
        public static CTableColumn TotalBulk
        {
            get
            {
                 return new CTableColumn("TotalBulk","","Decimal",21);
            }
        }
        public static CTableColumn SortID
        {
            get
            {
                 return new CTableColumn("SortID","","Int",22);
            }
        }
        public static CTableColumn BoxNo
        {
            get
            {
                 return new CTableColumn("BoxNo","","VarChar",23);
            }
        }
        public static CTableColumn BoxNoFrom
        {
            get
            {
                 return new CTableColumn("BoxNoFrom","","Int",24);
            }
        }
        public static CTableColumn BoxNoTo
        {
            get
            {
                 return new CTableColumn("BoxNoTo","","Int",25);
            }
        }
        public static CTableColumn RowKind
        {
            get
            {
                 return new CTableColumn("RowKind","","Int",26);
            }
        }
        public static CTableColumn GoodsCode
        {
            get
            {
                 return new CTableColumn("GoodsCode","","VarChar",27);
            }
        }
        public static CTableColumn SpecNo
        {
            get
            {
                 return new CTableColumn("SpecNo","","VarChar",28);
            }
        }
        public static CTableColumn CustGoodsCode
        {
            get
            {
                 return new CTableColumn("CustGoodsCode","","VarChar",29);
            }
        }
        public static CTableColumn GoodsCName
        {
            get
            {
                 return new CTableColumn("GoodsCName","","VarChar",30);
            }
        }
        public static CTableColumn GoodsEName
        {
            get
            {
                 return new CTableColumn("GoodsEName","","VarChar",31);
            }
        }
        public static CTableColumn GoodsCDesc
        {
            get
            {
                 return new CTableColumn("GoodsCDesc","","VarChar",32);
            }
        }
        public static CTableColumn GoodsEDesc
        {
            get
            {
                 return new CTableColumn("GoodsEDesc","","VarChar",33);
            }
        }
        public static CTableColumn GoodsSpec
        {
            get
            {
                 return new CTableColumn("GoodsSpec","","VarChar",34);
            }
        }
        public static CTableColumn PackageDesc
        {
            get
            {
                 return new CTableColumn("PackageDesc","","VarChar",35);
            }
        }
        public static CTableColumn OuterPackageUnit
        {
            get
            {
                 // One of the two columns whose second constructor argument is non-empty (the
                 // other is Color), so code that reads that slot sees a value only for these two.
                 return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",36);
            }
        }
        public static CTableColumn Color
        {
            get
            {
                 return new CTableColumn("Color","DictColor","VarChar",37);
            }
        }
        public static CTableColumn SaleContractNo
        {
            get
            {
                 return new CTableColumn("SaleContractNo","","VarChar",38);
            }
        }
        public static CTableColumn CustContractNo
        {
            get
            {
                 return new CTableColumn("CustContractNo","","VarChar",39);
            }
        }
        public static CTableColumn PartGuId
        {
            get
            {
                 return new CTableColumn("PartGuId","","Char",40);
            }
        }
        public static CTableColumn IsMixed
        {
            get
            {
                 return new CTableColumn("IsMixed","","Char",41);
            }
        }
        public static CTableColumn MixedGroup
        {
            get
            {
                 return new CTableColumn("MixedGroup","","VarChar",42);
            }
        }
        public static CTableColumn IsPallet
        {
            get
            {
                 return new CTableColumn("IsPallet","","Char",43);
            }
        }
        public static CTableColumn Pallet_UnitNum
        {
            get
            {
                 return new CTableColumn("Pallet_UnitNum","","Decimal",44);
            }
        }
        public static CTableColumn PalletNum
        {
            get
            {
                 return new CTableColumn("PalletNum","","Decimal",45);
            }
        }
        public static CTableColumn PalletGW
        {
            get
            {
                 return new CTableColumn("PalletGW","","Decimal",46);
            }
        }
        public static CTableColumn PalletTotalGW
        {
            get
            {
                 return new CTableColumn("PalletTotalGW","","Decimal",47);
            }
        }
        public static CTableColumn PalletNW
        {
            get
            {
                 return new CTableColumn("PalletNW","","Decimal",48);
            }
        }
        public static CTableColumn PalletTotalNW
        {
            get
            {
                 return new CTableColumn("PalletTotalNW","","Decimal",49);
            }
        }
        public static CTableColumn PalletLength
        {
            get
            {
                 return new CTableColumn("PalletLength","","Decimal",50);
            }
        }
        public static CTableColumn PalletWidth
        {
            get
            {
                 return new CTableColumn("PalletWidth","","Decimal",51);
            }
        }
        public static CTableColumn PalletHeight
        {
            get
            {
                 return new CTableColumn("PalletHeight","","Decimal",52);
            }
        }
        public static CTableColumn PalletBulk
        {
            get
            {
                 return new CTableColumn("PalletBulk","","Decimal",53);
            }
        }
        public static CTableColumn PalletTotalbulk
        {
            get
            {
                 return new CTableColumn("PalletTotalbulk","","Decimal",54);
            }
        }

		/// <summary>
		/// The constructor is private, so instances come only from Instance(); it fills three
		/// lookups keyed by the same column name, and the Query methods later read ParaDescription
		/// from the base class.
		/// </summary>
		private CQueryPara_270137():base()
		{
 		  // Add calls put their show and where parameters into this collection, and the Query
 		  // methods read them back through ParaDescription, so it must be set before any Add call.
 		  _propertycollection=CQueryParaCollection.Instance();
          // _list maps a column name to its CTableColumn, _column_list maps the name to a display
          // caption, and _arraylist keeps the names in registration order because a Hashtable
          // keeps no order.
          _list = new System.Collections.Hashtable();
          _column_list = new System.Collections.Hashtable();
          _arraylist = new System.Collections.ArrayList();
 
          // The view name is stored for the base class; the Query methods below spell the same
          // name out literally, so a different view must be changed in both places.
          _viewname = "VS_PacklistPlanProduct"; 
          // Every column repeats the same three steps: name into the ordered list, name to
          // caption, and name to column object. Hashtable.Add throws on a duplicate key, so each
          // name can be registered only once.
          _arraylist.Add("ID");
          // For ID and RecGUID the caption is the column name itself; the later columns carry
          // Chinese captions instead.
          _column_list.Add("ID","ID");
          _list.Add("ID",ID);
          _arraylist.Add("RecGUID");
          _column_list.Add("RecGUID","RecGUID");
          _list.Add("RecGUID",RecGUID);
          _arraylist.Add("ModuleID");
          _column_list.Add("ModuleID","模块号");
          _list.Add("ModuleID",ModuleID);
          _arraylist.Add("BIllID");
          _column_list.Add("BIllID","单据ID");
          _list.Add("BIllID",BIllID);
          _arraylist.Add("ContainerSysNO");
          _column_list.Add("ContainerSysNO","货柜编号");
          _list.Add("ContainerSysNO",ContainerSysNO);
          _arraylist.Add("PlanGuId");
          _column_list.Add("PlanGuId","货柜计划GUID");
          _list.Add("PlanGuId",PlanGuId);
          _arraylist.Add("SourceBillID");
          _column_list.Add("SourceBillID","来源主表ID");
          _list.Add("SourceBillID",SourceBillID);
          _arraylist.Add("SourceModuleID");
          _column_list.Add("SourceModuleID","来源模块");
          _list.Add("SourceModuleID",SourceModuleID);
          _arraylist.Add("ProductRecGUID");
          _column_list.Add("ProductRecGUID","产品GUID");
          _list.Add("ProductRecGUID",ProductRecGUID);
          _arraylist.Add("UnitNum");
          _column_list.Add("UnitNum","每箱数量");
          _list.Add("UnitNum",UnitNum);
          _arraylist.Add("BoxNum");
          _column_list.Add("BoxNum","箱数");
          _list.Add("BoxNum",BoxNum);
          _arraylist.Add("TotalNum");
          _column_list.Add("TotalNum","总数量");
          _list.Add("TotalNum",TotalNum);
          _arraylist.Add("GrossWeight");
          _column_list.Add("GrossWeight","毛重");
          _list.Add("GrossWeight",GrossWeight);
          _arraylist.Add("TotalGrossWeight");
          _column_list.Add("TotalGrossWeight","毛重小计");
          _list.Add("TotalGrossWeight",TotalGrossWeight);
          _arraylist.Add("NetWeight");
          _column_list.Add("NetWeight","净重");
          _list.Add("NetWeight",NetWeight);
          _arraylist.Add("TotalNetWeight");
          _column_list.Add("TotalNetWeight","净重小计");
          _list.Add("TotalNetWeight",TotalNetWeight);
          _arraylist.Add("BoxLength");
          _column_list.Add("BoxLength","长");
          _list.Add("BoxLength",BoxLength);
          _arraylist.Add("BoxWidth");
          _column_list.Add("BoxWidth","宽");
          _list.Add("BoxWidth",BoxWidth);
          _arraylist.Add("Boxheigh");
          _column_list.Add("Boxheigh","高");
          _list.Add("Boxheigh",Boxheigh);
          _arraylist.Add("BoxBulk");
          _column_list.Add("BoxBulk","体积");
          _list.Add("BoxBulk",BoxBulk);
          _arraylist.Add("TotalBulk");
          _column_list.Add("TotalBulk","体积小计");
          _list.Add("TotalBulk",TotalBulk);
          _arraylist.Add("SortID");
          _column_list.Add("SortID","排序号");
          _list.Add("SortID",SortID);
          _arraylist.Add("BoxNo");
          _column_list.Add("BoxNo","箱号");
          _list.Add("BoxNo",BoxNo);
          _arraylist.Add("BoxNoFrom");
          _column_list.Add("BoxNoFrom","起始箱号");
          _list.Add("BoxNoFrom",BoxNoFrom);
          _arraylist.Add("BoxNoTo");
          _column_list.Add("BoxNoTo","终止箱号");
          _list.Add("BoxNoTo",BoxNoTo);
          _arraylist.Add("RowKind");
          _column_list.Add("RowKind","记录类型");
          _list.Add("RowKind",RowKind);
          _arraylist.Add("GoodsCode");
          _column_list.Add("GoodsCode","产品编码");
          _list.Add("GoodsCode",GoodsCode);
          _arraylist.Add("SpecNo");
          _column_list.Add("SpecNo","规格编号");
          _list.Add("SpecNo",SpecNo);
          _arraylist.Add("CustGoodsCode");
          _column_list.Add("CustGoodsCode","客户货号");
          _list.Add("CustGoodsCode",CustGoodsCode);
          _arraylist.Add("GoodsCName");
          _column_list.Add("GoodsCName","中文名称");
          _list.Add("GoodsCName",GoodsCName);
          _arraylist.Add("GoodsEName");
          _column_list.Add("GoodsEName","英文名称");
          _list.Add("GoodsEName",GoodsEName);
          _arraylist.Add("GoodsCDesc");
          _column_list.Add("GoodsCDesc","中文描述");
          _list.Add("GoodsCDesc",GoodsCDesc);
          _arraylist.Add("GoodsEDesc");
          _column_list.Add("GoodsEDesc","英文描述");
          _list.Add("GoodsEDesc",GoodsEDesc);
          _arraylist.Add("GoodsSpec");
          _column_list.Add("GoodsSpec","规格说明");
          _list.Add("GoodsSpec",GoodsSpec);
          _arraylist.Add("PackageDesc");
          _column_list.Add("PackageDesc","包装说明");
          _list.Add("PackageDesc",PackageDesc);
          _arraylist.Add("OuterPackageUnit");
          _column_list.Add("OuterPackageUnit","外包装单位");
          _list.Add("OuterPackageUnit",OuterPackageUnit);
          _arraylist.Add("Color");
          _column_list.Add("Color","颜色");
          _list.Add("Color",Color);
          _arraylist.Add("SaleContractNo");
          _column_list.Add("SaleContractNo","销售合同号");
          _list.Add("SaleContractNo",SaleContractNo);
          _arraylist.Add("CustContractNo");
          _column_list.Add("CustContractNo","客户合同号");
          _list.Add("CustContractNo",CustContractNo);
          _arraylist.Add("PartGuId");
          _column_list.Add("PartGuId","配件GuId");
          _list.Add("PartGuId",PartGuId);
          _arraylist.Add("IsMixed");
          _column_list.Add("IsMixed","是否混装");
          _list.Add("IsMixed",IsMixed);
          _arraylist.Add("MixedGroup");
          _column_list.Add("MixedGroup","混装分组");
          _list.Add("MixedGroup",MixedGroup);
          _arraylist.Add("IsPallet");
          _column_list.Add("IsPallet","是否拼托");
          _list.Add("IsPallet",IsPallet);
          _arraylist.Add("Pallet_UnitNum");
          _column_list.Add("Pallet_UnitNum","每托箱数");
          _list.Add("Pallet_UnitNum",Pallet_UnitNum);
          _arraylist.Add("PalletNum");
          _column_list.Add("PalletNum","托数");
          _list.Add("PalletNum",PalletNum);
          _arraylist.Add("PalletGW");
          _column_list.Add("PalletGW","每托毛重");
          _list.Add("PalletGW",PalletGW);
          _arraylist.Add("PalletTotalGW");
          _column_list.Add("PalletTotalGW","托盘毛重小计");
          _list.Add("PalletTotalGW",PalletTotalGW);
          _arraylist.Add("PalletNW");
          _column_list.Add("PalletNW","每托净重");
          _list.Add("PalletNW",PalletNW);
          _arraylist.Add("PalletTotalNW");
          _column_list.Add("PalletTotalNW","托盘净重小计");
          _list.Add("PalletTotalNW",PalletTotalNW);
          _arraylist.Add("PalletLength");
          _column_list.Add("PalletLength","托盘长");
          _list.Add("PalletLength",PalletLength);
          _arraylist.Add("PalletWidth");
          _column_list.Add("PalletWidth","托盘宽");
          _list.Add("PalletWidth",PalletWidth);
          _arraylist.Add("PalletHeight");
          _column_list.Add("PalletHeight","托盘高");
          _list.Add("PalletHeight",PalletHeight);
          _arraylist.Add("PalletBulk");
          _column_list.Add("PalletBulk","托盘体积");
          _list.Add("PalletBulk",PalletBulk);
          _arraylist.Add("PalletTotalbulk");
          _column_list.Add("PalletTotalbulk","托盘体积小计");
          _list.Add("PalletTotalbulk",PalletTotalbulk);
 
        }
		
		/// <summary>
		/// Returns a fresh object on every call rather than a shared one, so each query starts from
		/// its own constructor run.
		/// </summary>
		public static CQueryPara_270137 Instance()
		{
			return new CQueryPara_270137();

		}

		/// <summary>
		/// Registers a filter condition: the column, the value text that goes into the WHERE clause
		/// as written, and the comparison operator.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
		/// <summary>
		/// Same as the overload above, but the operator comes as an int and is cast to
		/// OperationMark, so the number has to match a defined enum member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Registers an output column under a caller-chosen name, which the Query methods emit as
		/// "column as name".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Registers an output column without an explicit display name; CQueryShowPara.Instance
		/// decides which ShowColumName it gets.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		/// <summary>
		/// Opens a connection from the current environment's connection string, runs the query on
		/// it, and disposes the connection when the using block ends, even if the query throws.
		/// </summary>
		public override DataTable Query(string v_sort)
        {
            using (SqlConnection mycn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, mycn);
            }
		}
		
		/// <summary>
		/// Builds the full statement as select list, then filter, then the caller's sort text, and
		/// runs it on the given connection.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{		
            System.Text.StringBuilder mysb = new System.Text.StringBuilder();
            System.Text.StringBuilder mywhere = new System.Text.StringBuilder();
            // The order of these key arrays sets the order of the selected columns and of the
            // AND-joined conditions.
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
			int showkeycnt = showkeys.Length;
            int wherekeycnt = wherekeys.Length;
			
			// With no show parameters the query falls back to selecting every column of the view.
			if(showkeycnt > 0)
            {
				mysb.Append("select ");
				for(int i=0;i<showkeycnt;i++)
                {
                   CQueryShowPara myproperty = ParaDescription.GetShowPara(showkeys[i]);
                   // Each column becomes "Name as ShowColumName,"; the comma after the last item
                   // is cut off after the loop.
                   mysb.Append(myproperty.ColumName.Name + " as " + myproperty.ShowColumName + ",");									
				} 
				// Drops that final comma. For example, "ID as ID,BoxNo as No," becomes "ID as
				// ID,BoxNo as No".
				mysb.Remove(mysb.Length-1,1);
                mysb.Append(" from " + "VS_PacklistPlanProduct with (nolock) ");
			}
			else
                mysb.Append("select * from " + "VS_PacklistPlanProduct with (nolock) ");
				
			// Each condition is added as "Name op value and ", so several conditions come out
			// joined by AND.
			if(wherekeycnt >0)
            {
                mywhere.Append(" where ") ;
                for(int i=0;i<wherekeycnt;i++)
                {
                    CQueryWherePara myproperty = ParaDescription.GetWherePara(wherekeys[i]);
                    // ColumValue is inserted exactly as it was passed to Add, so any quoting a
                    // string value needs has to already be part of that value.
                    mywhere.Append(myproperty.ColumName.Name + " "+ ConvertClass.ConvertOperationMark(myproperty.Operation) + " " + myproperty.ColumValue + " and "  );
                }
                // Cuts the final "and " (four characters) and keeps the space before it. For
                // example, " where ID = 5 and " becomes " where ID = 5 ".
                mywhere.Remove(mywhere.Length-4,4);  

			}
            // Extra free-text filter from the base class; it is ANDed onto the built conditions,
            // or becomes the whole WHERE clause when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (mywhere.Length > 0)
                {
                    mywhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // When no where parameters exist, OtherWhere must supply the WHERE keyword
                    // itself, which is why this branch adds " where " first.
                    mywhere.Append(" where " + OtherWhere);
                }
            }

            // The sort text is appended after one space with no ORDER BY added here, so v_sort
            // must hold the whole ordering clause or be empty.
            DataTable myreturndt = CSqlServerDataQueryAcess.Instance().Run(mysb.ToString()  + mywhere.ToString() + " " + v_sort,v_connection);
			
			return myreturndt;
		}
		/// <summary>
		/// Sets the out count before opening the connection, then delegates to the
		/// connection-taking overload, which fills in the real total.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            using (SqlConnection mycn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, mycn);
            }
		}
		
		/// <summary>
		/// Paged variant: it passes the view name, filter, column list, sort and page values to Run
		/// as separate pieces instead of one SQL string.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
            o_allrecord_cnt = 0;
            // Adds the direction to the sort column. For example, "SortID" with desc becomes
            // "SortID desc", and with none it stays as given.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }

            }
            
            System.Text.StringBuilder mysb = new System.Text.StringBuilder();
			System.Text.StringBuilder mywhere = new System.Text.StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
			int showkeycnt = showkeys.Length;
			int wherekeycnt = wherekeys.Length;
			// Here the column list carries no "select" or "from", because Run receives the view
			// name separately.
			if(showkeycnt > 0)
            {
                for (int i = 0; i < showkeycnt; i++)
                {
                    CQueryShowPara myproperty = ParaDescription.GetShowPara(showkeys[i]);
                    mysb.Append(myproperty.ColumName.Name + " as " + myproperty.ShowColumName + ",");									

				} 
				// Drops the comma after the last column, as in the unpaged query.
				mysb.Remove(mysb.Length-1,1);
			}
			else
				mysb.Append("*");
				
			// Unlike the unpaged query, no " where " prefix is written, so Run is handed only the
			// bare conditions.
			if(wherekeycnt >0)
            {

				for(int i=0;i<wherekeycnt;i++)
                {
					CQueryWherePara myproperty = ParaDescription.GetWherePara(wherekeys[i]);
                        mywhere.Append(myproperty.ColumName.Name + " " + ConvertClass.ConvertOperationMark(myproperty.Operation) + " " + myproperty.ColumValue + " and ");
                }
                // Cuts the final "and ". For example, "ID = 5 and " becomes "ID = 5 ".
                mywhere.Remove(mywhere.Length - 4, 4); 
			}
            if (OtherWhere.Trim() != "")
            {
                if (mywhere.Length > 0)
                {
                    mywhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere is passed on alone and without a WHERE
                    // keyword, matching the bare condition text built above.
                    mywhere.Append(OtherWhere);
                }
            }
            // o_allrecord_cnt goes in by ref, so the total row count that Run sets reaches the
            // caller through the out parameter.
            DataTable myreturndt = CSqlServerDataQueryAcess.Instance().Run("VS_PacklistPlanProduct",mywhere.ToString(),mysb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return myreturndt;
		}
	}
}

/*
 * Describes the queryable columns of the view vo_Task_hzProductPartsEx and builds SQL against that
 * view. Static properties hand out column descriptors, and each instance also keeps name lists,
 * captions and descriptors for the same 58 columns. Callers create an instance with Instance(),
 * record select columns and filters through the Add overloads, then call a Query overload. Query
 * reads the chosen columns and filters from ParaDescription plus the free-text OtherWhere. It then
 * either runs a full select or hands the pieces to a paged run that also reports the total row
 * count.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Task
{
	/// <summary>
	/// Query parameter set bound to one view, whose column metadata is filled in by the private
	/// constructor and whose SQL text is assembled in the Query overloads.
	/// </summary>
	public class CQueryPara_80054 : CQueryParaBase
	{
				

		/// <summary>
		/// Every getter in this block builds a new CTableColumn on each read: column name, an extra
		/// text argument (empty except for PartsUnit and OuterPackageUnit), the SQL type name and
		/// an ordinal. The ordinals run from 1 to 58 in the same order as the constructor, and each
		/// property must stay identical to its constructor entry. Two reads of the same property
		/// return distinct objects, so they never compare equal by reference.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}

		public static CTableColumn ModuleID
		{
			get
			{
				return new CTableColumn("ModuleID","","Int",2);
			}
		}

		public static CTableColumn SourceMainID
		{
			get
			{
				return new CTableColumn("SourceMainID","","Int",3);
			}
		}

		public static CTableColumn PartsType
		{
			get
			{
				return new CTableColumn("PartsType","","Int",4);
			}
		}

		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID","","Int",5);
			}
		}

		public static CTableColumn PartsSpecID
		{
			get
			{
				return new CTableColumn("PartsSpecID","","Int",6);
			}
		}

		public static CTableColumn ProductRatio
		{
			get
			{
				return new CTableColumn("ProductRatio","","Int",7);
			}
		}

		public static CTableColumn PartsRatio
		{
			get
			{
				return new CTableColumn("PartsRatio","","Decimal",8);
			}
		}

		public static CTableColumn CostPrice
		{
			get
			{
				return new CTableColumn("CostPrice","","Decimal",9);
			}
		}

		public static CTableColumn PartsUnit
		{
			get
			{
				// One of only two columns with a non-empty second argument, "DictNumUnt". The
				// constructor entry for PartsUnit repeats it and must be changed together with
				// this one.
				return new CTableColumn("PartsUnit","DictNumUnt","VarChar",10);
			}
		}

		public static CTableColumn VersionNo
		{
			get
			{
				return new CTableColumn("VersionNo","","Int",11);
			}
		}

		public static CTableColumn LastVersionNo
		{
			get
			{
				return new CTableColumn("LastVersionNo","","Int",12);
			}
		}

		public static CTableColumn RecGUID
		{
			get
			{
				return new CTableColumn("RecGUID","","Char",13);
			}
		}

		public static CTableColumn PartGUID
		{
			get
			{
				return new CTableColumn("PartGUID","","Char",14);
			}
		}

		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime","","DateTime",15);
			}
		}

		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",16);
			}
		}

		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",17);
			}
		}

		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode","","VarChar",18);
			}
		}

		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName","","VarChar",19);
			}
		}

		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName","","VarChar",20);
			}
		}

		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode","","VarChar",21);
			}
		}

		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode","","VarChar",22);
			}
		}

		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo","","VarChar",23);
			}
		}

		public static CTableColumn OuterCondition
		{
			get
			{
				return new CTableColumn("OuterCondition","","VarChar",24);
			}
		}

		public static CTableColumn PackAlone
		{
			get
			{
				return new CTableColumn("PackAlone","","Char",25);
			}
		}

		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc","","VarChar",26);
			}
		}

		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc","","VarChar",27);
			}
		}

		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn("GrossWeight","","Decimal",28);
			}
		}

		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight","","Decimal",29);
			}
		}

		public static CTableColumn OuterBulk
		{
			get
			{
				return new CTableColumn("OuterBulk","","Decimal",30);
			}
		}

		public static CTableColumn OuterLength
		{
			get
			{
				return new CTableColumn("OuterLength","","Decimal",31);
			}
		}

		public static CTableColumn OuterWidth
		{
			get
			{
				return new CTableColumn("OuterWidth","","Decimal",32);
			}
		}

		public static CTableColumn OuterHeight
		{
			get
			{
				return new CTableColumn("OuterHeight","","Decimal",33);
			}
		}

		public static CTableColumn OuterSize
		{
			get
			{
				return new CTableColumn("OuterSize","","VarChar",34);
			}
		}

		public static CTableColumn OuterPiece
		{
			get
			{
				return new CTableColumn("OuterPiece","","Decimal",35);
			}
		}

		public static CTableColumn OuterPackageUnit
		{
			get
			{
				// Carries "DictPackageUnt" as its second argument, the other column besides
				// PartsUnit that has one, and must match the constructor entry for
				// OuterPackageUnit.
				return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",36);
			}
		}

		public static CTableColumn PartsImageID
		{
			get
			{
				return new CTableColumn("PartsImageID","","Int",37);
			}
		}

		public static CTableColumn HsCode
		{
			get
			{
				return new CTableColumn("HsCode","","VarChar",38);
			}
		}

		public static CTableColumn HsName
		{
			get
			{
				return new CTableColumn("HsName","","VarChar",39);
			}
		}

		public static CTableColumn HsUnit
		{
			get
			{
				return new CTableColumn("HsUnit","","VarChar",40);
			}
		}

		public static CTableColumn AddRate
		{
			get
			{
				return new CTableColumn("AddRate","","Decimal",41);
			}
		}

		public static CTableColumn BackRate
		{
			get
			{
				return new CTableColumn("BackRate","","Decimal",42);
			}
		}

		public static CTableColumn ExecOpCode
		{
			get
			{
				return new CTableColumn("ExecOpCode","","VarChar",43);
			}
		}

		public static CTableColumn ExecOpName
		{
			get
			{
				return new CTableColumn("ExecOpName","","VarChar",44);
			}
		}

		public static CTableColumn JoinOpCode
		{
			get
			{
				return new CTableColumn("JoinOpCode","","VarChar",45);
			}
		}

		public static CTableColumn JoinOpName
		{
			get
			{
				return new CTableColumn("JoinOpName","","VarChar",46);
			}
		}

		/// <summary>
		/// The name keeps its lower-case first letter here and in the constructor keys. Hashtable
		/// lookups are case-sensitive by default, so "SumPartsNum" would not find the entry.
		/// </summary>
		public static CTableColumn sumPartsNum
		{
			get
			{
				return new CTableColumn("sumPartsNum","","Decimal",47);
			}
		}

		public static CTableColumn PartsLeftNum
		{
			get
			{
				return new CTableColumn("PartsLeftNum","","Decimal",48);
			}
		}

		public static CTableColumn ImageID
		{
			get
			{
				return new CTableColumn("ImageID","","Int",49);
			}
		}

		public static CTableColumn MainGoodsCode
		{
			get
			{
				return new CTableColumn("MainGoodsCode","","VarChar",50);
			}
		}

		public static CTableColumn MainSpecNo
		{
			get
			{
				return new CTableColumn("MainSpecNo","","VarChar",51);
			}
		}

		public static CTableColumn MainGoodsCName
		{
			get
			{
				return new CTableColumn("MainGoodsCName","","VarChar",52);
			}
		}

		public static CTableColumn MainColor
		{
			get
			{
				return new CTableColumn("MainColor","","VarChar",53);
			}
		}

		public static CTableColumn MainNum
		{
			get
			{
				return new CTableColumn("MainNum","","Decimal",54);
			}
		}

		public static CTableColumn ProductSpecNegativeID
		{
			get
			{
				return new CTableColumn("ProductSpecNegativeID","","Int",55);
			}
		}

		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo","","VarChar",56);
			}
		}

		public static CTableColumn BillID
		{
			get
			{
				return new CTableColumn("BillID","","Int",57);
			}
		}

		public static CTableColumn ContractProductID
		{
			get
			{
				return new CTableColumn("ContractProductID","","Int",58);
			}
		}
					

		/// <summary>
		/// Private, so Instance() is the only way in. The constructor fills three parallel
		/// collections column by column: _arraylist keeps the column order, _column_list maps each
		/// name to its display caption, and _list maps each name to a descriptor identical to the
		/// static property.
		/// </summary>
		private CQueryPara_80054()
		{
			// Holds the show and where parameters that the Add overloads append to.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// The same view name is also written literally into both Query overloads, so renaming
			// the view means editing all of those places.
			_viewname = "vo_Task_hzProductPartsEx";
					
			// Each column takes three Add calls in the same order. Hashtable.Add throws
			// ArgumentException on a repeated key, so listing a column twice would make every
			// Instance() call fail.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
		
			_arraylist.Add("ModuleID");
			// The second string is the caption shown for the column. Only ID uses its own name as
			// caption.
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",2));
		
			_arraylist.Add("SourceMainID");
			_column_list.Add("SourceMainID","主表ID");
			_list.Add("SourceMainID",new CTableColumn("SourceMainID","","Int",3));
		
			_arraylist.Add("PartsType");
			_column_list.Add("PartsType","类型");
			_list.Add("PartsType",new CTableColumn("PartsType","","Int",4));
		
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","产品规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",5));
		
			_arraylist.Add("PartsSpecID");
			_column_list.Add("PartsSpecID","配件规格ID");
			_list.Add("PartsSpecID",new CTableColumn("PartsSpecID","","Int",6));
		
			_arraylist.Add("ProductRatio");
			_column_list.Add("ProductRatio","成品数量");
			_list.Add("ProductRatio",new CTableColumn("ProductRatio","","Int",7));
		
			_arraylist.Add("PartsRatio");
			_column_list.Add("PartsRatio","配件数量");
			_list.Add("PartsRatio",new CTableColumn("PartsRatio","","Decimal",8));
		
			_arraylist.Add("CostPrice");
			_column_list.Add("CostPrice","成本价");
			_list.Add("CostPrice",new CTableColumn("CostPrice","","Decimal",9));
		
			_arraylist.Add("PartsUnit");
			_column_list.Add("PartsUnit","单位");
			_list.Add("PartsUnit",new CTableColumn("PartsUnit","DictNumUnt","VarChar",10));
		
			_arraylist.Add("VersionNo");
			_column_list.Add("VersionNo","版本号");
			_list.Add("VersionNo",new CTableColumn("VersionNo","","Int",11));
		
			_arraylist.Add("LastVersionNo");
			_column_list.Add("LastVersionNo","上个版本号");
			_list.Add("LastVersionNo",new CTableColumn("LastVersionNo","","Int",12));
		
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","上一层GUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",13));
		
			_arraylist.Add("PartGUID");
			_column_list.Add("PartGUID","自身GUID");
			_list.Add("PartGUID",new CTableColumn("PartGUID","","Char",14));
		
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","修改版本时间");
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",15));
		
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",16));
		
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",17));
		
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","配件编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",18));
		
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","配件中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",19));
		
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","配件英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",20));
		
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","配件客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",21));
		
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","配件条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",22));
		
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","配件规格编码");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",23));
		
			_arraylist.Add("OuterCondition");
			_column_list.Add("OuterCondition","外部条件");
			_list.Add("OuterCondition",new CTableColumn("OuterCondition","","VarChar",24));
		
			_arraylist.Add("PackAlone");
			_column_list.Add("PackAlone","与产品分开装箱");
			_list.Add("PackAlone",new CTableColumn("PackAlone","","Char",25));
		
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","配件中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",26));
		
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","配件英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",27));
		
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",28));
		
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",29));
		
			_arraylist.Add("OuterBulk");
			_column_list.Add("OuterBulk","体积");
			_list.Add("OuterBulk",new CTableColumn("OuterBulk","","Decimal",30));
		
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","长");
			_list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",31));
		
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","宽");
			_list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",32));
		
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","高");
			_list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",33));
		
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",34));
		
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",35));
		
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",36));
		
			_arraylist.Add("PartsImageID");
			_column_list.Add("PartsImageID","产品库配件图片ID");
			_list.Add("PartsImageID",new CTableColumn("PartsImageID","","Int",37));
		
			_arraylist.Add("HsCode");
			_column_list.Add("HsCode","海关编码");
			_list.Add("HsCode",new CTableColumn("HsCode","","VarChar",38));
		
			_arraylist.Add("HsName");
			_column_list.Add("HsName","报关品名");
			_list.Add("HsName",new CTableColumn("HsName","","VarChar",39));
		
			_arraylist.Add("HsUnit");
			_column_list.Add("HsUnit","报关单位");
			_list.Add("HsUnit",new CTableColumn("HsUnit","","VarChar",40));
		
			_arraylist.Add("AddRate");
			_column_list.Add("AddRate","增值税率");
			_list.Add("AddRate",new CTableColumn("AddRate","","Decimal",41));
		
			_arraylist.Add("BackRate");
			_column_list.Add("BackRate","退税率");
			_list.Add("BackRate",new CTableColumn("BackRate","","Decimal",42));
		
			_arraylist.Add("ExecOpCode");
			_column_list.Add("ExecOpCode","执行人");
			_list.Add("ExecOpCode",new CTableColumn("ExecOpCode","","VarChar",43));
		
			_arraylist.Add("ExecOpName");
			_column_list.Add("ExecOpName","执行人名称");
			_list.Add("ExecOpName",new CTableColumn("ExecOpName","","VarChar",44));
		
			_arraylist.Add("JoinOpCode");
			_column_list.Add("JoinOpCode","参与人");
			_list.Add("JoinOpCode",new CTableColumn("JoinOpCode","","VarChar",45));
		
			_arraylist.Add("JoinOpName");
			_column_list.Add("JoinOpName","参与人名称");
			_list.Add("JoinOpName",new CTableColumn("JoinOpName","","VarChar",46));
		
			_arraylist.Add("sumPartsNum");
			_column_list.Add("sumPartsNum","数量");
			_list.Add("sumPartsNum",new CTableColumn("sumPartsNum","","Decimal",47));
		
			_arraylist.Add("PartsLeftNum");
			_column_list.Add("PartsLeftNum","剩余数量");
			_list.Add("PartsLeftNum",new CTableColumn("PartsLeftNum","","Decimal",48));
		
			_arraylist.Add("ImageID");
			_column_list.Add("ImageID","当前图片ID");
			_list.Add("ImageID",new CTableColumn("ImageID","","Int",49));
		
			_arraylist.Add("MainGoodsCode");
			_column_list.Add("MainGoodsCode","产品编码");
			_list.Add("MainGoodsCode",new CTableColumn("MainGoodsCode","","VarChar",50));
		
			_arraylist.Add("MainSpecNo");
			_column_list.Add("MainSpecNo","产品规格编号");
			_list.Add("MainSpecNo",new CTableColumn("MainSpecNo","","VarChar",51));
		
			_arraylist.Add("MainGoodsCName");
			_column_list.Add("MainGoodsCName","产品名称");
			_list.Add("MainGoodsCName",new CTableColumn("MainGoodsCName","","VarChar",52));
		
			_arraylist.Add("MainColor");
			_column_list.Add("MainColor","产品颜色");
			_list.Add("MainColor",new CTableColumn("MainColor","","VarChar",53));
		
			_arraylist.Add("MainNum");
			_column_list.Add("MainNum","产品数量");
			_list.Add("MainNum",new CTableColumn("MainNum","","Decimal",54));
		
			_arraylist.Add("ProductSpecNegativeID");
			_column_list.Add("ProductSpecNegativeID","配件NegativeID");
			_list.Add("ProductSpecNegativeID",new CTableColumn("ProductSpecNegativeID","","Int",55));
		
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","外销合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",56));
		
			_arraylist.Add("BillID");
			_column_list.Add("BillID","合同ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",57));
		
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","外销合同明细ID");
			// Last of the 58 entries. A column added to the view needs a static property and three
			// matching Add calls here, with the next ordinal, 59.
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",58));
		
		}

		/// <summary>
		/// Returns a fresh object on every call, so each caller gets its own collections and its
		/// own parameter set reference.
		/// </summary>
		public static CQueryPara_80054 Instance()
		{
			return new CQueryPara_80054();
		}

		/// <summary>
		/// Records a filter: the column, its right-hand value text and the comparison to use. Query
		/// later emits it as name, operator text and value, joined to the other filters with "and".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Same as the OperationMark overload, but takes the comparison as a number. The cast
		/// accepts any int without a range check, so the value must match an OperationMark member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Records a selected column with the alias it should carry in the result, rendered by
		/// Query as "Name as alias".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Records a selected column without an explicit alias. Query still writes "Name as "
		/// followed by whatever ShowColumName holds for it.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		public override System.Data.DataTable Query(string v_sort)
		{            
            // Opens its own connection from the current environment's connection string. The using
            // block disposes it as soon as the inner Query returns its DataTable, which has
            // already been filled by then.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Delegates to the overload that accepts a caller-owned connection, so the SQL is
                // built in one place.
                return Query(v_sort, v_connection);
            }
						
		}
			
		public override System.Data.DataTable Query(string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder v_showsql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();
			
			// The show keys pick the select list and the where keys pick the filters. Both are
			// read at call time, so Add calls made before Query shape the statement.
			string[] v_showcolumnkeys = ParaDescription.ShowKeys;
			string[] v_wherecolumnkeys = ParaDescription.WhereKeys;
			// With no show parameters the statement falls back to selecting every column of the
			// view.
			if(v_showcolumnkeys.Length > 0)
			{
				v_showsql.Append("select ");
				for(int i=0;i<v_showcolumnkeys.Length;i++)
				{
					CQueryShowPara v_columnitem = ParaDescription.GetShowPara(v_showcolumnkeys[i]);
					// Example: columns ID aliased Id and GoodsCode aliased Code give "select ID as
					// Id,GoodsCode as Code," before the trailing comma is cut.
					v_showsql.Append(v_columnitem.ColumName.Name + " as " + v_columnitem.ShowColumName + ",");
				}
				// Drops the comma left after the last column. This is only reached when there is
				// at least one column, so the builder is never empty here.
				v_showsql.Remove(v_showsql.Length -1,1);
				// The with (nolock) hint reads the view without taking shared locks, so rows may
				// reflect uncommitted changes.
				v_showsql.Append(" from vo_Task_hzProductPartsEx with (nolock) ");
			}
			else
			{
				v_showsql.Append("select * from vo_Task_hzProductPartsEx with (nolock) ");
			}
				
			// Each filter adds "Name op value and ", where op is the text ConvertOperationMark
			// returns. The value is copied in as given, so text values must already carry their
			// SQL quotes.
			if(v_wherecolumnkeys.Length > 0)
			{
				v_wheresql.Append(" where ");
				for(int j=0;j<v_wherecolumnkeys.Length;j++)
				{
					CQueryWherePara v_columnitem = ParaDescription.GetWherePara(v_wherecolumnkeys[j]);
					v_wheresql.Append(v_columnitem.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_columnitem.Operation) + " " + v_columnitem.ColumValue + " and ");
				}
				// Removes the final "and " but keeps the space before it. For example, "ID op 5
				// and " becomes "ID op 5 ", which is valid SQL.
				v_wheresql.Remove(v_wheresql.Length -4,4);
			}
			// OtherWhere is raw SQL condition text. It is joined with "and" to the built filters,
			// or opens the where clause when no filters were added.
			if(OtherWhere.Trim() != "")
			{
				if(v_wheresql.Length > 0)
				{
					v_wheresql.Append(" and " + OtherWhere);
				}
				else
				{
					v_wheresql.Append(" where " + OtherWhere);
				}
			}
			
			// The statement is the select part, the where part, a space and v_sort, all
			// concatenated. v_sort is appended verbatim, so it must be a complete trailing clause
			// or empty.
			DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString() + v_wheresql.ToString() + " " + v_sort,v_connection);
			
			return v_table;
				
		}
			
		/// <summary>
		/// Paged variant that owns its connection the same way as the one-argument Query and passes
		/// the total row count back through o_allrecord_cnt.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The out value is set by the inner overload, which receives the same variable.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }						
		}
			
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Must be assigned first because the same variable is later passed by ref to Run, and
			// ref arguments have to be definitely assigned.
			o_allrecord_cnt = 0;
			// The direction is glued onto the sort text. For example, "SortID" with desc becomes
			// "SortID desc", and with none it stays "SortID". An empty sort with desc becomes just
			// " desc".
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
				
			System.Text.StringBuilder v_showsql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();
			
			string[] v_showcolumnkeys = ParaDescription.ShowKeys;
			string[] v_wherecolumnkeys = ParaDescription.WhereKeys;
			// Unlike the unpaged query, only the column list is built here, with no select keyword
			// or from clause. Run receives it as a separate argument together with the view name.
			if(v_showcolumnkeys.Length > 0)
			{
				for(int i=0;i<v_showcolumnkeys.Length;i++)
				{
					CQueryShowPara v_columnitem = ParaDescription.GetShowPara(v_showcolumnkeys[i]);
					v_showsql.Append(v_columnitem.ColumName.Name + " as " + v_columnitem.ShowColumName + ",");
				}
				v_showsql.Remove(v_showsql.Length -1,1);
			}
			else
			{
				// A lone "*" stands for all columns when nothing was selected.
				v_showsql.Append("*");
			}
				
			if(v_wherecolumnkeys.Length > 0)
			{
				for(int j=0;j<v_wherecolumnkeys.Length;j++)
				{
					CQueryWherePara v_columnitem = ParaDescription.GetWherePara(v_wherecolumnkeys[j]);
					v_wheresql.Append(v_columnitem.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_columnitem.Operation) + " " + v_columnitem.ColumValue + " and ");
				}
				// Same trailing-"and " trim as the unpaged query. No " where " keyword is added
				// because Run takes the condition text on its own.
				v_wheresql.Remove(v_wheresql.Length -4,4);
			}
			if(OtherWhere.Trim() != "")
			{
				if(v_wheresql.Length > 0)
				{
					v_wheresql.Append(" and " + OtherWhere);
				}
				else
				{
					// Without built filters, OtherWhere becomes the whole condition text, again
					// without a where keyword.
					v_wheresql.Append(OtherWhere);
				}
			}
				
			// Passes the view name, condition, column list, sort, page size and page index
			// separately. The total row count across all pages comes back through the ref count.
			DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Task_hzProductPartsEx",v_wheresql.ToString(),v_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
				
			return v_table;
				
		}

	}
}

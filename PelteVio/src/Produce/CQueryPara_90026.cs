/*
 * Describes the view vo_ProduceProduct_ToCarryDetail as a queryable set of columns and runs
 * SELECTs against it. Static properties hand out column descriptors, each built from a name, an
 * empty string, an SQL type name and a number. The private constructor records the same columns in
 * an ordered name list, a name-to-caption table and a name-to-descriptor table. Callers get an
 * object from Instance, register display columns and filter conditions through the Add overloads,
 * then call Query. Query reads the show and where keys from ParaDescription, appends OtherWhere,
 * and runs either a plain statement or a paged one through CSqlServerDataQueryAcess.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;

using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Produce
{
	/// <summary>
	/// 视图出运通知产品明细 的摘要说明。
	/// </summary>
	public class CQueryPara_90026: CQueryParaBase
	{
	
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn ProduceProductID

		{
			
			get
			{
					// A new descriptor is built on every read, so two reads never return the same
					// object. The name, type string and number here must stay equal to this
					// column's entry that the constructor adds to _list, so any change has to be
					// made in both places.
					return new CTableColumn("ProduceProductID","","Int",1);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn ProduceID

		{
			
			get
			{
					return new CTableColumn("ProduceID","","Int",2);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn ProduceNo

		{
			
			get
			{
					return new CTableColumn("ProduceNo","","VarChar",3);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn ProduceType

		{
			
			get
			{
					return new CTableColumn("ProduceType","","Int",4);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn FactoryID

		{
			
			get
			{
					return new CTableColumn("FactoryID","","Int",5);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn ProductID

		{
			
			get
			{
					return new CTableColumn("ProductID","","Int",6);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn SpecID

		{
			
			get
			{
					return new CTableColumn("SpecID","","Int",7);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn BarCode

		{
			
			get
			{
					return new CTableColumn("BarCode","","VarChar",8);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn GoodsCode

		{
			
			get
			{
					return new CTableColumn("GoodsCode","","VarChar",9);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn CustGoodsCode

		{
			
			get
			{
					return new CTableColumn("CustGoodsCode","","VarChar",10);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn SpecNo

		{
			
			get
			{
					return new CTableColumn("SpecNo","","VarChar",11);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn GoodsSpec

		{
			
			get
			{
					return new CTableColumn("GoodsSpec","","VarChar",12);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn GoodsCName

		{
			
			get
			{
					return new CTableColumn("GoodsCName","","VarChar",13);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn GoodsEName

		{
			
			get
			{
					return new CTableColumn("GoodsEName","","VarChar",14);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn GoodsCDesc

		{
			
			get
			{
					return new CTableColumn("GoodsCDesc","","VarChar",15);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn GoodsEDesc

		{
			
			get
			{
					return new CTableColumn("GoodsEDesc","","VarChar",16);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn GoodsUnit

		{
			
			get
			{
					return new CTableColumn("GoodsUnit","","VarChar",17);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn GoodsNum

		{
			
			get
			{
					// The numbers are not consecutive: GoodsNum takes 19 while GoodsUnit takes 17.
					// The constructor repeats the same value, so keep the gaps as they are rather
					// than renumbering.
					return new CTableColumn("GoodsNum","","Decimal",19);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn PackageDesc

		{
			
			get
			{
					return new CTableColumn("PackageDesc","","VarChar",23);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn PieceNum

		{
			
			get
			{
					return new CTableColumn("PieceNum","","Decimal",24);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn NumPerPiece

		{
			
			get
			{
					return new CTableColumn("NumPerPiece","","Decimal",25);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn GoodsBulk

		{
			
			get
			{
					return new CTableColumn("GoodsBulk","","Decimal",26);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn TotalBulk

		{
			
			get
			{
					return new CTableColumn("TotalBulk","","Decimal",27);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn GrossWeight

		{
			
			get
			{
					return new CTableColumn("GrossWeight","","Decimal",28);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn TotalGross

		{
			
			get
			{
					return new CTableColumn("TotalGross","","Decimal",29);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn NetWeight

		{
			
			get
			{
					return new CTableColumn("NetWeight","","Decimal",30);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn TotalNet

		{
			
			get
			{
					return new CTableColumn("TotalNet","","Decimal",31);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn OuterSize

		{
			
			get
			{
					return new CTableColumn("OuterSize","","VarChar",32);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn OuterPiece

		{
			
			get
			{
					return new CTableColumn("OuterPiece","","Decimal",33);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn OuterPackageUnit

		{
			
			get
			{
					return new CTableColumn("OuterPackageUnit","","VarChar",34);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn ContractID

		{
			
			get
			{
					return new CTableColumn("ContractID","","Int",35);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn ContractNo

		{
			
			get
			{
					return new CTableColumn("ContractNo","","VarChar",36);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn CustContractNo

		{
			
			get
			{
					return new CTableColumn("CustContractNo","","VarChar",37);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn ContractProductID

		{
			
			get
			{
					return new CTableColumn("ContractProductID","","Int",41);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn FactoryName

		{
			
			get
			{
					return new CTableColumn("FactoryName","","VarChar",44);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn Status

		{
			
			get
			{
					return new CTableColumn("Status","","Char",45);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn RecGuid

		{
			
			get
			{
					return new CTableColumn("RecGuid","","Char",48);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn SpecGuid

		{
			
			get
			{
					return new CTableColumn("SpecGuid","","Char",49);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn SourceGuid

		{
			
			get
			{
					return new CTableColumn("SourceGuid","","Char",50);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn SortID

		{
			
			get
			{
					return new CTableColumn("SortID","","Int",51);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn SchemeID

		{
			
			get
			{
					return new CTableColumn("SchemeID","","Int",52);
			}
			
		}
		
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn ProduceDate

		{
			
			get
			{
					return new CTableColumn("ProduceDate","","DateTime",53);
			}
			
		}
	
		/// <summary>
		/// 列属性 
		/// </summary>
		public static CTableColumn NoCarryNum

		{
			
			get
			{
					return new CTableColumn("NoCarryNum","","Decimal",54);
			}
			
		}
		
		/// <summary>
		/// The constructor is private, so Instance is the only way to create an object. All the
		/// column bookkeeping is filled here, before any Add or Query call can run.
		/// </summary>
		private CQueryPara_90026()
		{
			// The Add overloads put every show and where parameter into this collection.
			_propertycollection=CQueryParaCollection.Instance();

			// The two Hashtables are keyed by column name. Hashtable.Add throws ArgumentException
			// on a duplicate key, so each column name may be added only once below.
			_list=new Hashtable();
			_column_list=new Hashtable();
			// A Hashtable keeps no order, so this list keeps the column names in the order they
			// are added.
			_arraylist=new ArrayList();

			// The paged Query passes this.ViewName to the data layer. The plain Query writes this
			// same view name straight into its SQL text, so renaming the view means updating that
			// string too.
			_viewname="vo_ProduceProduct_ToCarryDetail";

			
			// Each column takes three steps: its name goes into the ordered list, its caption into
			// _column_list, and a descriptor equal to the matching static property into _list.
			_arraylist.Add("ProduceProductID");
			_column_list.Add("ProduceProductID","生产明细ID");
			_list.Add("ProduceProductID",new CTableColumn("ProduceProductID","","Int",1));
						
			_arraylist.Add("ProduceID");
			_column_list.Add("ProduceID","生产主表ID");
			_list.Add("ProduceID",new CTableColumn("ProduceID","","Int",2));
						
			_arraylist.Add("ProduceNo");
			_column_list.Add("ProduceNo","生产单号");
			_list.Add("ProduceNo",new CTableColumn("ProduceNo","","VarChar",3));
						
			_arraylist.Add("ProduceType");
			_column_list.Add("ProduceType","生产类型");
			_list.Add("ProduceType",new CTableColumn("ProduceType","","Int",4));
						
			_arraylist.Add("FactoryID");
			_column_list.Add("FactoryID","生产工厂ID");
			_list.Add("FactoryID",new CTableColumn("FactoryID","","Int",5));
						
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",6));
						
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",7));
						
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",8));
						
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",9));
						
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",10));
						
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",11));
						
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",12));
						
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",13));
						
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",14));
						
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文说明");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",15));
						
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文说明");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",16));
						
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",17));
						
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","生产数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",19));
						
			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc","包装说明");
			_list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",23));
						
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",24));
						
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",25));
						
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",26));
						
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",27));
						
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",28));
						
			_arraylist.Add("TotalGross");
			_column_list.Add("TotalGross","毛重小计");
			_list.Add("TotalGross",new CTableColumn("TotalGross","","Decimal",29));
						
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",30));
						
			_arraylist.Add("TotalNet");
			_column_list.Add("TotalNet","净重小计");
			_list.Add("TotalNet",new CTableColumn("TotalNet","","Decimal",31));
						
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",32));
						
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",33));
						
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","","VarChar",34));
						
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","销售合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",35));
						
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","销售合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",36));
						
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",37));
						
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","销售合同产品ID");
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",41));
						
			_arraylist.Add("FactoryName");
			_column_list.Add("FactoryName","生产工厂名称");
			_list.Add("FactoryName",new CTableColumn("FactoryName","","VarChar",44));
						
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",45));
						
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","GUID");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",48));
						
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",49));
						
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源GUID");
			_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",50));
						
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序ID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",51));
						
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","产品属性方案");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",52));
						
			_arraylist.Add("ProduceDate");
			_column_list.Add("ProduceDate","生产日期");
			_list.Add("ProduceDate",new CTableColumn("ProduceDate","","DateTime",53));
						
			// NoCarryNum is the last entry, so it is last in the ordered list.
			_arraylist.Add("NoCarryNum");
			_column_list.Add("NoCarryNum","未出运数");
			_list.Add("NoCarryNum",new CTableColumn("NoCarryNum","","Decimal",54));
						

	}
		
		/// <summary>
		/// 实例函数，用工厂方法实现
		/// </summary>

		public static CQueryPara_90026 Instance()
		{
			// Each call builds a new object with its own collections, so parameters added by one
			// caller do not appear in another caller's object.
			return new CQueryPara_90026();
		}
		
		/// <summary>
		/// 将属性描述的值加入集合
		/// </summary>

		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Wraps the column, the value and the operator as one filter condition. Query later
			// writes the value string into the condition text exactly as it was passed.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		/// <summary>
		/// 将属性描述的值加入集合
		/// </summary>

		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// Casting an int to an enum in C# performs no range check, so any integer is accepted
			// here and passed on as an OperationMark.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Registers a display column whose result name is v_showcolumname. Query writes it as
		/// "Name as v_showcolumname".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Registers a display column without giving a separate result name.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Opens a connection from the current environment's connection string and passes it to the
		/// overload below. The using block disposes the connection when that call returns, even if
		/// it throws.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				return this.Query(v_sort,v_connection);
		}

		/// <summary>
		/// Builds one full SQL string and runs it. The select part comes from the show keys, the
		/// where part from the where keys plus OtherWhere, and v_sort is appended last.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder v_selectsql=new StringBuilder();
			StringBuilder v_wheresql=new StringBuilder();

			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;

			// If no display columns are registered, every column of the view is selected with "*".
			if(v_showkeys.Length>0)
			{
				v_selectsql.Append("select ");

				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[i]);

					// Each column adds "Name as Alias," to the list. For example, GoodsCode shown
					// as Code and GoodsNum shown as Qty build "select GoodsCode as Code,GoodsNum
					// as Qty," before the next line trims it.
					v_selectsql.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}

				// Drops the trailing comma left by the loop. The list is never empty here, because
				// the branch requires at least one show key.
				v_selectsql.Remove(v_selectsql.Length-1,1);

                // The SQL Server NOLOCK hint reads without taking shared locks, so rows from
                // uncommitted transactions can appear. The spaces on both sides let the where text
                // join cleanly.
                v_selectsql.Append(" from vo_ProduceProduct_ToCarryDetail with (nolock) ");
			}
			else
			{
				v_selectsql.Append("select * from vo_ProduceProduct_ToCarryDetail with (nolock) ");
			}
				
			
			
			// With no where keys, no " where " is written here. OtherWhere below may still start
			// the clause.
			if(v_wherekeys.Length>0)
			{
				v_wheresql.Append(" where ");

				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[i]);
				
					// Each condition is written as "Name op value and ", where
					// ConvertOperationMark turns the enum into its text.
					v_wheresql.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+
						" "+v_wherepara.ColumValue+" and ");
								
				}

				// Removes the last four characters, "and ". For example, " where A = 1 and B = 2
				// and " becomes " where A = 1 and B = 2 ", with one space left behind.
				v_wheresql.Remove(v_wheresql.Length-4,4);

				
			}

			// OtherWhere is a free-form condition string that is added as written, after the keyed
			// conditions.
			if(this.OtherWhere.Trim()!="")
			{
				// Once keyed conditions exist, OtherWhere is joined with " and ". Otherwise it
				// opens the clause with " where ".
				if(v_wheresql.Length>0)
				{
					v_wheresql.Append(" and "+this.OtherWhere);
				}
				else
				{
					v_wheresql.Append(" where "+this.OtherWhere);
				}
			}
			
			
			// Nothing adds "order by", so v_sort must be a complete clause such as "order by
			// SortID", or an empty string. It is joined after one space.
			DataTable v_datatable=CSqlServerDataQueryAcess.Instance().Run(v_selectsql.ToString()+v_wheresql.ToString()+" "+v_sort,v_connection);

			return v_datatable;
		}
		
		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="v_orderdirection">order by直接连接和desc的顺序号，默认是升序asc</param>

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Sets the out count to zero before the connection is created. The inner overload sets
			// it again.
			o_allrecord_cnt=0;

			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		/// <summary>
		/// Unlike the plain Query, this overload builds separate pieces (the column list, the bare
		/// condition text and the sort columns) and leaves it to Run to assemble the paged
		/// statement and count the rows.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt=0;

			// Here v_sort holds only the sort columns, and the direction is added to the end of
			// that string once. For example, "SortID" with desc becomes "SortID desc". With none,
			// v_sort stays as it was.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
					v_sort+=" desc";
				else
					v_sort+=" asc";
			}

			StringBuilder v_selectsql=new StringBuilder();
			StringBuilder v_wheresql=new StringBuilder();

			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;

			// Only the column list is built here, with no "select" keyword and no view name,
			// because Run receives those separately.
			if(v_showkeys.Length>0)
			{
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[i]);

					v_selectsql.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}

				v_selectsql.Remove(v_selectsql.Length-1,1);
			}
			else
			{
				// With no display columns, "*" is passed as the column list.
				v_selectsql.Append("*");
			}
			
			
			// Conditions are built without a " where " prefix, because Run receives bare condition
			// text.
			if(v_wherekeys.Length>0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[i]);
				
					v_wheresql.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+
						" "+v_wherepara.ColumValue+" and ");
								
				}

				// Removes the trailing "and " just as the plain Query does, so "A = 1 and B = 2
				// and " becomes "A = 1 and B = 2 ".
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
	
			if(this.OtherWhere.Trim()!="")
			{
				if(v_wheresql.Length>0)
				{
					v_wheresql.Append(" and "+this.OtherWhere);
				}
				else
				{
					// With no keyed conditions, OtherWhere becomes the whole condition text, again
					// without a " where " keyword.
					v_wheresql.Append(this.OtherWhere);
				}
			}
			
			// Passes the view name, conditions, columns, sort text, page size, page index and
			// connection. o_allrecord_cnt is passed by ref, so its value after this call is
			// whatever Run leaves in it, starting from zero.
			DataTable v_datatable=CSqlServerDataQueryAcess.Instance().Run(this.ViewName,v_wheresql.ToString(),
				v_selectsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return v_datatable;
		}

	}
}

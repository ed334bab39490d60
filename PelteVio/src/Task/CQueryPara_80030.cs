/*
 * Describes the columns of the view vs_RtnProduct_Join_InquireRtnAndProduct and builds SQL text
 * against it. Each static property returns a new CTableColumn, and the private constructor
 * registers the same columns by name in ordered and keyed collections together with a Chinese
 * caption. The Add overloads queue filter or output-column parameters in _propertycollection. The
 * Query overloads read show keys, where keys and OtherWhere from the base class and concatenate
 * them into SQL. Non-paged queries run one complete SELECT string, while paged queries pass
 * separate fragments plus the view name to a Run overload that also reports a total row count.
 */
using System;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Task
{

	/// <summary>
	/// 查询库->视图 [vs_RtnProduct_Join_InquireRtnAndProduct]的帮助类
	/// </summary>
	public class CQueryPara_80030 : CQueryParaBase
	{
	    #region 所有字段的引用

		/// <summary>
		/// Every get builds a fresh CTableColumn, so two reads give two distinct objects. The name,
		/// type text and number here are repeated in the constructor's _list entry for the same
		/// column, so a change to one must be copied to the other to keep them in step.
		/// </summary>
		public static CTableColumn ID    
		{  
			get{  
					return new CTableColumn("ID","","Int",1); 
			}
		}

		public static CTableColumn InquireRtnID    
		{  
			get{  
					return new CTableColumn("InquireRtnID","","Int",2); 
			}
		}

		public static CTableColumn InquireProductID    
		{  
			get{  
					return new CTableColumn("InquireProductID","","Int",3); 
			}
		}

		public static CTableColumn productID    
		{  
			get{  
					return new CTableColumn("productID","","Int",4); 
			}
		}

		public static CTableColumn SpecID    
		{  
			get{  
					return new CTableColumn("SpecID","","Int",5); 
			}
		}

		public static CTableColumn GoodsCode    
		{  
			get{  
					return new CTableColumn("GoodsCode","","VarChar",6); 
			}
		}

		public static CTableColumn PriceType    
		{  
			get{  
					return new CTableColumn("PriceType","","VarChar",7); 
			}
		}

		public static CTableColumn SpecNo    
		{  
			get{  
					return new CTableColumn("SpecNo","","VarChar",8); 
			}
		}

		public static CTableColumn Memo    
		{  
			get{  
					return new CTableColumn("Memo","","VarChar",9); 
			}
		}

		public static CTableColumn ProviderName    
		{  
			get{  
					return new CTableColumn("ProviderName","","VarChar",10); 
			}
		}

		public static CTableColumn ReturnDate    
		{  
			get{  
					return new CTableColumn("ReturnDate","","DateTime",11); 
			}
		}

		public static CTableColumn ProviderPrice    
		{  
			get{  
					return new CTableColumn("ProviderPrice","","Decimal",12); 
			}
		}

		public static CTableColumn MinOrderQty    
		{  
			get{  
					return new CTableColumn("MinOrderQty","","Decimal",13); 
			}
		}

		public static CTableColumn CheckMoneyType    
		{  
			get{  
					// Only CheckMoneyType, OuterPackageUnit, MoneyKind and IsMadeBargin pass a
					// non-empty second argument; every other column passes "".
					return new CTableColumn("CheckMoneyType","DictCurrency","Int",14); 
			}
		}

		public static CTableColumn CheckPrice    
		{  
			get{  
					return new CTableColumn("CheckPrice","","Decimal",15); 
			}
		}

		public static CTableColumn SortID    
		{  
			get{  
					return new CTableColumn("SortID","","Int",16); 
			}
		}

		public static CTableColumn Status    
		{  
			get{  
					return new CTableColumn("Status","","Char",17); 
			}
		}

		public static CTableColumn OuterPackageUnit    
		{  
			get{  
					return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",18); 
			}
		}

		public static CTableColumn OuterPiece    
		{  
			get{  
					return new CTableColumn("OuterPiece","","Decimal",19); 
			}
		}


		public static CTableColumn ParentID    
		{  
			get{  
					return new CTableColumn("ParentID","","Int",20); 
			}
		}

		public static CTableColumn InquireID    
		{  
			get{  
					return new CTableColumn("InquireID","","Int",21); 
			}
		}

		public static CTableColumn ProviderID    
		{  
			get{  
					return new CTableColumn("ProviderID","","Int",22); 
			}
		}

		public static CTableColumn ProviderAddress    
		{  
			get{  
					return new CTableColumn("ProviderAddress","","VarChar",23); 
			}
		}

		public static CTableColumn Linker    
		{  
			get{  
					return new CTableColumn("Linker","","VarChar",24); 
			}
		}

		public static CTableColumn Fax    
		{  
			get{  
					return new CTableColumn("Fax","","VarChar",25); 
			}
		}

		public static CTableColumn Email    
		{  
			get{  
					return new CTableColumn("Email","","VarChar",26); 
			}
		}

		public static CTableColumn TelNo    
		{  
			get{  
					return new CTableColumn("TelNo","","VarChar",27); 
			}
		}

		public static CTableColumn CustItem    
		{  
			get{  
					return new CTableColumn("CustItem","","VarChar",28); 
			}
		}


		public static CTableColumn GoodsCDesc    
		{  
			get{  
					// The fourth argument is not consecutive (28 is followed by 33) and is not
					// unique. 39 is shared by OpCode, SaleContractID and MoneyKind, 44 and 45 are
					// each used twice, and 46 is used three times. Nothing in this class keys on
					// that number; all lookups use the column name.
					return new CTableColumn("GoodsCDesc","","VarChar",33); 
			}
		}

		public static CTableColumn GoodsEDesc    
		{  
			get{  
					return new CTableColumn("GoodsEDesc","","VarChar",34); 
			}
		}

		public static CTableColumn ApproveStatus    
		{  
			get{  
					return new CTableColumn("ApproveStatus","","Char",35); 
			}
		}

		public static CTableColumn ExecStatus    
		{  
			get{  
					return new CTableColumn("ExecStatus","","Char",36); 
			}
		}

		public static CTableColumn InquireNo    
		{  
			get{  
					return new CTableColumn("InquireNo","","VarChar",37); 
			}
		}

		public static CTableColumn InquireDate    
		{  
			get{  
					return new CTableColumn("InquireDate","","DateTime",38); 
			}
		}

		public static CTableColumn OpCode    
		{  
			get{  
					return new CTableColumn("OpCode","","VarChar",39); 
			}
		}

		public static CTableColumn SaleContractID    
		{  
			get{  
					// SaleContractID is declared as "VarChar", while ContractID further down is
					// "Int", although both carry the same caption.
					return new CTableColumn("SaleContractID","","VarChar",39); 
			}
		}

		public static CTableColumn MoneyKind    
		{  
			get{  
					return new CTableColumn("MoneyKind","DictCurrency","Int",39); 
			}
		}

		public static CTableColumn OpName    
		{  
			get{  
					return new CTableColumn("OpName","","VarChar",40); 
			}
		}

		public static CTableColumn ListID    
		{  
			get{  
					return new CTableColumn("ListID","","Int",41); 
			}
		}


		public static CTableColumn DefaultScheme    
		{  
			get{  
					return new CTableColumn("DefaultScheme","","VarChar",44); 
			}
		}

		public static CTableColumn OuterSize    
		{  
			get{  
					return new CTableColumn("OuterSize","","VarChar",44); 
			}
		}

		public static CTableColumn IsMadeBargin    
		{  
			get{  
					return new CTableColumn("IsMadeBargin","DictInqRetApprove","Int",45); 
			}
		}

		public static CTableColumn QuotedProductID    
		{  
			get{  
					return new CTableColumn("QuotedProductID","","Int",45); 
			}
		}

		public static CTableColumn IsDefault    
		{  
			get{  
					return new CTableColumn("IsDefault","","Char",46); 
			}
		}

		public static CTableColumn SourceGUID    
		{  
			get{  
					return new CTableColumn("SourceGUID","","Char",46); 
			}
		}

		public static CTableColumn ContractID    
		{  
			get{  
					return new CTableColumn("ContractID","","Int",46); 
			}
		}


		public static CTableColumn ContractProductID    
		{  
			get{  
					return new CTableColumn("ContractProductID","","Int",47); 
			}
		}

		public static CTableColumn RecGuid    
		{  
			get{  
					return new CTableColumn("RecGuid","","Char",48); 
			}
		}
		#endregion

		// 构造方法，直接给_propertycollection,_list赋值，无须重新弹回数据库
		private CQueryPara_80030(){
			// Conditions and output columns supplied later through the Add overloads are stored in
			// this collection.
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps a column name to its CTableColumn, _column_list maps the name to a
			// display caption, and _arraylist keeps the names in insertion order. The ordered list
			// is needed because Hashtable enumeration does not follow insertion order.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// Only the paged Query passes this field's value to Run, and it does so as a repeated
			// literal rather than through _viewname. The non-paged Query also embeds the view name
			// as a literal, so renaming the view means editing every occurrence.
			_viewname = "vs_RtnProduct_Join_InquireRtnAndProduct";
			
			
			// Each column needs the same name in all three Add calls. Hashtable.Add throws
			// ArgumentException on a duplicate key, so adding one name twice makes the constructor
			// fail.
			_arraylist.Add("ID");
			_column_list.Add("ID","自动ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("InquireRtnID");
			_column_list.Add("InquireRtnID","询价反馈主表ID");
			_list.Add("InquireRtnID",new CTableColumn("InquireRtnID","","Int",2));
			_arraylist.Add("InquireProductID");
			_column_list.Add("InquireProductID","询价产品明细ID");
			_list.Add("InquireProductID",new CTableColumn("InquireProductID","","Int",3));
			_arraylist.Add("productID");
			_column_list.Add("productID","产品ID");
			_list.Add("productID",new CTableColumn("productID","","Int",4));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",5));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",6));
			_arraylist.Add("PriceType");
			_column_list.Add("PriceType","价格类型");
			_list.Add("PriceType",new CTableColumn("PriceType","","VarChar",7));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",8));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","反馈说明");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",9));
			_arraylist.Add("ProviderName");
			_column_list.Add("ProviderName","厂商名称");
			_list.Add("ProviderName",new CTableColumn("ProviderName","","VarChar",10));
			_arraylist.Add("ReturnDate");
			_column_list.Add("ReturnDate","反馈日期");
			_list.Add("ReturnDate",new CTableColumn("ReturnDate","","DateTime",11));
			_arraylist.Add("ProviderPrice");
			_column_list.Add("ProviderPrice","厂商报价");
			_list.Add("ProviderPrice",new CTableColumn("ProviderPrice","","Decimal",12));
			_arraylist.Add("MinOrderQty");
			_column_list.Add("MinOrderQty","最小订量");
			_list.Add("MinOrderQty",new CTableColumn("MinOrderQty","","Decimal",13));
			_arraylist.Add("CheckMoneyType");
			_column_list.Add("CheckMoneyType","核算币种");
			_list.Add("CheckMoneyType",new CTableColumn("CheckMoneyType","DictCurrency","Int",14));
			_arraylist.Add("CheckPrice");
			_column_list.Add("CheckPrice","核算价格");
			_list.Add("CheckPrice",new CTableColumn("CheckPrice","","Decimal",15));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",16));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",17));
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",18));
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",19));
			_arraylist.Add("ParentID");
			_column_list.Add("ParentID","父节点ID");
			_list.Add("ParentID",new CTableColumn("ParentID","","Int",20));
			_arraylist.Add("InquireID");
			_column_list.Add("InquireID","询价主表ID");
			_list.Add("InquireID",new CTableColumn("InquireID","","Int",21));
			_arraylist.Add("ProviderID");
			_column_list.Add("ProviderID","厂商ID");
			_list.Add("ProviderID",new CTableColumn("ProviderID","","Int",22));
			_arraylist.Add("ProviderAddress");
			_column_list.Add("ProviderAddress","厂商地址");
			_list.Add("ProviderAddress",new CTableColumn("ProviderAddress","","VarChar",23));
			_arraylist.Add("Linker");
			_column_list.Add("Linker","联系人");
			_list.Add("Linker",new CTableColumn("Linker","","VarChar",24));
			_arraylist.Add("Fax");
			_column_list.Add("Fax","传真");
			_list.Add("Fax",new CTableColumn("Fax","","VarChar",25));
			_arraylist.Add("Email");
			_column_list.Add("Email","邮件地址");
			_list.Add("Email",new CTableColumn("Email","","VarChar",26));
			_arraylist.Add("TelNo");
			_column_list.Add("TelNo","联系电话");
			_list.Add("TelNo",new CTableColumn("TelNo","","VarChar",27));
			_arraylist.Add("CustItem");
			_column_list.Add("CustItem","询价要求");
			_list.Add("CustItem",new CTableColumn("CustItem","","VarChar",28));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",33));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",34));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",35));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",36));
			_arraylist.Add("InquireNo");
			_column_list.Add("InquireNo","询价单号");
			_list.Add("InquireNo",new CTableColumn("InquireNo","","VarChar",37));
			_arraylist.Add("InquireDate");
			_column_list.Add("InquireDate","询价日期");
			_list.Add("InquireDate",new CTableColumn("InquireDate","","DateTime",38));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","询价人员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",39));
			_arraylist.Add("SaleContractID");
			_column_list.Add("SaleContractID","销售合同ID");
			_list.Add("SaleContractID",new CTableColumn("SaleContractID","","VarChar",39));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",39));
			_arraylist.Add("OpName");
			// Captions are not unique. OpName repeats OpCode's caption, and IsMadeBargin and
			// ContractID repeat those of ApproveStatus and SaleContractID, so a caption cannot
			// identify a column.
			_column_list.Add("OpName","询价人员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",40));
			_arraylist.Add("ListID");
			_column_list.Add("ListID","任务单ID");
			_list.Add("ListID",new CTableColumn("ListID","","Int",41));
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","产品方案");
			_list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",44));
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","包装尺寸");
			_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",44));
			_arraylist.Add("IsMadeBargin");
			_column_list.Add("IsMadeBargin","审批状态");
			_list.Add("IsMadeBargin",new CTableColumn("IsMadeBargin","DictInqRetApprove","Int",45));
			_arraylist.Add("QuotedProductID");
			_column_list.Add("QuotedProductID","报价产品ID");
			_list.Add("QuotedProductID",new CTableColumn("QuotedProductID","","Int",45));
			_arraylist.Add("IsDefault");
			_column_list.Add("IsDefault","默认");
			_list.Add("IsDefault",new CTableColumn("IsDefault","","Char",46));
			_arraylist.Add("SourceGUID");
			_column_list.Add("SourceGUID","来源GUID");
			_list.Add("SourceGUID",new CTableColumn("SourceGUID","","Char",46));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","销售合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",46));
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","销售合同产品ID");
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",47));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","记录GUID");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",48));
			
		}

		// 定义这个类，在应用程序中方便 CQueryPara_80030.Instance()
		public static CQueryPara_80030 Instance()
		{
			// Every call constructs a new object with new collections. Callers therefore get
			// separate builders, apart from whatever CQueryParaCollection.Instance() returns for
			// the parameter collection.
			return new CQueryPara_80030();
		}

		#region 重写父类的接口

		//默认的AND逻辑连接
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation){
             // Adds one filter condition, which Query later joins to the others with AND. The
             // value is inserted into the SQL text exactly as given, so it must already be a SQL
             // literal. For example, GoodsCode with "'A01'" becomes "GoodsCode <mark> 'A01'",
             // where the mark is the text ConvertOperationMark returns for the operation.
             _propertycollection.Add( CQueryWherePara.Instance (v_columnname,v_columnvalue,v_operation) );
       }
       public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation){
             // Casts the integer to OperationMark without a range check, so any integer is stored
             // as an operation and is only interpreted when ConvertOperationMark runs.
             _propertycollection.Add( CQueryWherePara.Instance (v_columnname,v_columnvalue,(OperationMark)v_operation));
       }
		// 输出列
		public override void Add(CTableColumn v_columnname, string v_showcolumname){
             // Adds an output column that Query renders as "Name as alias", using v_showcolumname
             // as the alias.
             _propertycollection.Add( CQueryShowPara.Instance (v_columnname,v_showcolumname));
       }
       //输出列，默认为列的原始值
		public override void Add(CTableColumn v_columnname){
             // Adds an output column with no alias argument; the resulting ShowColumName comes
             // from the one-argument CQueryShowPara.Instance.
             _propertycollection.Add( CQueryShowPara.Instance (v_columnname));
       }
		//不分页查询
		public override DataTable Query(string v_sort){
            // Creates a connection from the current environment's connection string, but this code
            // does not open it. The using block disposes the connection after the inner Query has
            // returned its DataTable.
            using( SqlConnection v_connection =  new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ){
                 return Query(v_sort,v_connection);
            }
		}

		

		// 不分页查询
		public override DataTable Query(string v_sort,SqlConnection v_connection){

			StringBuilder sb_select = new StringBuilder();
            StringBuilder sb_where  = new StringBuilder();
			
			// Output columns and conditions are read from ParaDescription on every call, so the
			// same builder can be queried again after more Add calls.
			string[] v_showkeys  = ParaDescription.ShowKeys;  
            string[] v_wherekeys = ParaDescription.WhereKeys; 
			// 输出的字段
			if( v_showkeys.Length > 0){
                // With show keys GoodsCode aliased Code and ProviderPrice aliased Price, the loop
                // yields "select GoodsCode as Code,ProviderPrice as Price,". The Remove call then
                // drops the trailing comma before the FROM clause is appended.
                sb_select.Append("select ");
                for(int i=0;i< v_showkeys.Length;i++){
                    CQueryShowPara showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    sb_select.Append( showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                 } 
                sb_select.Remove(sb_select.Length-1,1);
                // The NOLOCK hint reads without taking shared locks, so the result can include
                // uncommitted rows.
                sb_select.Append(" from vs_RtnProduct_Join_InquireRtnAndProduct with (nolock) " );
            }else{
                  // When no output column was added, every column of the view is returned.
                  sb_select.Append( "select * from vs_RtnProduct_Join_InquireRtnAndProduct with (nolock) " );
            }

			// where 条件
			if( v_wherekeys.Length > 0){

                 sb_where.Append(" where ");

                 for(int j=0;j< v_wherekeys.Length;j++){
                      CQueryWherePara wherepara = ParaDescription.GetWherePara(v_wherekeys[j]);
                      // Each condition ends in " and ". With two conditions the text is " where A
                      // = 1 and B = 2 and ", and removing the last 4 characters leaves " where A =
                      // 1 and B = 2 ". All queued conditions are ANDed, so an OR needs OtherWhere.
                      sb_where.Append( wherepara.ColumName.Name + " "+ ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue  + " and ");
                 }

                 sb_where.Remove(sb_where.Length-4,4);
            }
            // OtherWhere is trimmed only for this emptiness test, so it must not be null. When it
            // is used, it is appended untrimmed and verbatim.
            if(OtherWhere.Trim()!=""){
                if(sb_where.Length>0){
				    sb_where.Append(" and " + OtherWhere);
                }else{
                    // With no queued conditions, OtherWhere alone forms the WHERE clause and needs
                    // its own " where " prefix here.
                    sb_where.Append(" where " + OtherWhere);
                }
			}
			
            // v_sort is appended after a single space exactly as given, so it must carry the whole
            // clause, for example "order by SortID desc". Passing "" leaves the result unordered.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run( sb_select.ToString() + sb_where.ToString() + " " + v_sort,v_connection);
			return dt;
		}

		// 分页查询
		public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt){
			o_allrecord_cnt = 0;
            using( SqlConnection v_connection =  new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ){
                 return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
            }
		}

				

		// 分页查询
		public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection){
			
			// Assignment is required before o_allrecord_cnt can be passed by ref to Run; it stays
			// 0 unless Run writes a count.
			o_allrecord_cnt = 0;
			// The direction is appended to the caller's sort text. For example, "SortID" with desc
			// becomes "SortID desc", and none leaves v_sort unchanged so the caller can include a
			// direction itself.
			if( v_orderdirection != OrderDirection.none ){
				if(v_orderdirection == OrderDirection.desc){
					v_sort = v_sort + " desc";
				}else{
					v_sort = v_sort + " asc";
				}
			}
			
			// SELECT要显示的列			
			StringBuilder sb_select = new StringBuilder();
			
			// WHERE后面的条件
            StringBuilder sb_where  = new StringBuilder();
			
			// 获取key值
			string[] v_showkeys  = ParaDescription.ShowKeys;  // 要显示的列
            string[] v_wherekeys = ParaDescription.WhereKeys; // where条件中的列
			
			// 输出的字段
			if( v_showkeys.Length > 0){
                // 组Select语句
                for(int i=0;i< v_showkeys.Length;i++){
                    // In this overload the select text is only a column list with no "select"
                    // keyword or FROM clause, because Run receives the view name and builds the
                    // statement itself.
                    CQueryShowPara showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    sb_select.Append( showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                 }
                 // 去除最后一个","
                 sb_select.Remove(sb_select.Length-1,1);
            }else{
                  // "*" stands alone for the same reason: Run gets fragments, not a complete
                  // statement.
                  sb_select.Append("*");
            }
			

			// where 条件
			if( v_wherekeys.Length > 0){
                 // 组WHERE 语句
                 for(int j=0;j< v_wherekeys.Length;j++){
                      // The where fragment has no leading " where " here. The trailing " and " is
                      // trimmed as in the non-paged overload, so "A = 1 and " becomes "A = 1 ".
                      CQueryWherePara wherepara = ParaDescription.GetWherePara(v_wherekeys[j]);
                      sb_where.Append( wherepara.ColumName.Name + " "+ ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue  + " and ");
                 }
                 // 去除最后一个And
                 sb_where.Remove(sb_where.Length-4,4);
            }
			// Unlike the non-paged overload, OtherWhere is added without a " where " prefix when
			// it is the only condition, matching the keyword-free fragment that Run expects.
			if(OtherWhere.Trim()!=""){
                if(sb_where.Length>0){
				  sb_where.Append(" and " + OtherWhere);
                }else{
                    sb_where.Append(OtherWhere);
                }
			}

			// The view name, where fragment, select list, sort text, page size, page index and
			// connection go to Run separately. Run returns one page as a DataTable and writes the
			// total row count into o_allrecord_cnt through ref.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run( "vs_RtnProduct_Join_InquireRtnAndProduct",sb_where.ToString(),sb_select.ToString(),
                                                        v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
		#endregion

	}

}

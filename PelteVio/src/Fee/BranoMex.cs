/*
 * Builds parameter descriptions for four fee operations, which the region titles call Add, Delete,
 * Check and transfare. Each class derives from CParaBase, and its private constructor fills five
 * inherited collections. These are a property collection holding each parameter's ADO.NET
 * direction and SqlDbType, an ordered name list, a name-to-label table, a name-to-column table
 * and, for lookup-backed fields only, a query display collection. Callers get an object only
 * through the static Instance factory, which runs the constructor anew on every call. They then
 * set the plain properties that hold the values. The string keys used in the tables match the
 * property names, apart from the ReturnValue entries, which have no property.
 */
namespace PelteVio.Fee
{
    #region 参数类
		#region *外销-运费录入Add
		/// <summary>
		/// Parameters for the Add operation: 22 settable properties plus four metadata-only
		/// entries, SumInv, SumContract, SumStock and PayFeeID. That gives 26 registered names,
		/// numbered 1 to 26 in registration order.
		/// </summary>
		public class CPara_290002  : EvlaRa.DataLib.CParaBase
		{
			#region  _member
			/// <summary>
			/// Backing fields start at 0 for int and decimal and at the empty string for string, so
			/// a value never set reads back as 0 or "" rather than null. Null appears only if a
			/// caller assigns it.
			/// </summary>
			private int _EditMode;
			private int _FeeDetailID;
			private int _MainFeeID;
			private int _BillID;
			private string _InvoiceNo="";
			private decimal _Fare;
			private int _ContractID;
			private string _ContractNo="";
			private int _StockID;
			private string _StockNo="";
			private string _CustOpCode="";
			private string _CustOpName="";
			private string _Memo="";
			private string _ContractNoList="";
			/// <summary>
			/// iFeeName and FeeName are separate int fields, and both are registered below with the
			/// same label 费用名称.
			/// </summary>
			private int _iFeeName;
			private int _SortID;
			private string _CarryDetailNo="";
			private int _FeeName;
			private string _AccountingOpCode="";
			private int _AccountingDepart;
			private int _InnerBillTitle;
			private int _OutBillTitle;
			#endregion 
			#region 属性集合
			/// <summary>
			/// Each property is a bare get/set pair with no checks, so any int (including zero or
			/// negative IDs), any decimal and any string (including null) is stored exactly as
			/// given.
			/// </summary>
			public int EditMode
			{
				set{	_EditMode=value; }
				get{	return _EditMode; }
			}
			public int FeeDetailID
			{
				set{	 _FeeDetailID=value; }
				get{	return _FeeDetailID; }
			}
			public int MainFeeID
			{
				set{	 _MainFeeID=value; }
				get{	return _MainFeeID; }
			}
			public int BillID
			{
				set{	 _BillID=value; }
				get{	return _BillID; }
			}
			public string InvoiceNo
			{
				set{	 _InvoiceNo=value; }
				get{	return _InvoiceNo; }
			}
			public decimal Fare
			{
				set{	 _Fare=value; }
				get{	return _Fare; }
			}
			public int ContractID
			{
				set{	 _ContractID=value; }
				get{	return _ContractID; }
			}
			public string ContractNo
			{
				set{	 _ContractNo=value; }
				get{	return _ContractNo; }
			}
			public int StockID
			{
				set{	 _StockID=value; }
				get{	return _StockID; }
			}
			public string StockNo
			{
				set{	 _StockNo=value; }
				get{	return _StockNo; }
			}
			public string CustOpCode
			{
				set{	 _CustOpCode=value; }
				get{	return _CustOpCode; }
			}
			public string CustOpName
			{
				set{	 _CustOpName=value; }
				get{	return _CustOpName; }
			}
			public string Memo
			{
				set{	 _Memo=value; }
				get{	return _Memo; }
			}
			public string ContractNoList
			{
				set{	 _ContractNoList=value; }
				get{	return _ContractNoList; }
			}
			public int iFeeName
			{
				set{	 _iFeeName=value; }
				get{	return _iFeeName; }
			}
			public int SortID
			{
				set{	 _SortID=value; }
				get{	return _SortID; }
			}
			public string CarryDetailNo
			{
				set{	 _CarryDetailNo=value; }
				get{	return _CarryDetailNo; }
			}
			public int FeeName
			{
				set{	 _FeeName=value; }
				get{	return _FeeName; }
			}
			public string AccountingOpCode
			{
				set{	 _AccountingOpCode=value; }
				get{	return _AccountingOpCode; }
			}
			public int AccountingDepart
			{
				set{	 _AccountingDepart=value; }
				get{	return _AccountingDepart; }
			}
			public int InnerBillTitle
			{
				set{	 _InnerBillTitle=value; }
				get{	return _InnerBillTitle; }
			}
			public int OutBillTitle
			{
				set{	 _OutBillTitle=value; }
				get{	return _OutBillTitle; }
			}
			#endregion
			#region 私有构造函数
			/// <summary>
			/// Private so that Instance is the only way to create the object. The five collections
			/// must be created before any registration below, because every registration step
			/// writes into them.
			/// </summary>
			private CPara_290002()
			{
				// _propertycollection receives one ParaProperty per parameter with its name,
				// ParameterDirection and SqlDbType, added in the same sequence as the order
				// numbers later given to CTableColumn.
				_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();//向创建
                _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
                // _list maps a name to its CTableColumn (name, lookup dictionary name or empty
                // string, type name, order number). _column_list maps the name to its display
                // label, and _arraylist keeps the names in registration order.
                _list = new System.Collections.Hashtable();
				_column_list= new System.Collections.Hashtable();
				_arraylist=new System.Collections.ArrayList();
			    
				// 操作类型 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",
					System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.Int));//数据类型
			    
				// Every parameter goes through the same four steps: property, ordered name, label,
				// column. The ContainsKey checks matter because Hashtable.Add throws
				// ArgumentException on a key that already exists. ArrayList.Add would simply store
				// a duplicate, so the Contains check keeps each name once.
				if(!_arraylist.Contains("EditMode"))
				{
					_arraylist.Add("EditMode");//插入
				}
			    
				if(!_column_list.ContainsKey("EditMode"))
				{
					_column_list.Add("EditMode","操作类型");//中文名称
				}
			    
				if(!_list.ContainsKey("EditMode"))
				{
					// The last CTableColumn argument is the field order. EditMode is 1,
					// FeeDetailID 2, and each later entry is one higher, ending with OutBillTitle
					// at 26.
					_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","",
						"Int",1)); //字段顺序			    
					}
			    
				// 主键 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FeeDetailID",System.Data.ParameterDirection.InputOutput,//参数方向
					System.Data.SqlDbType.Int));//数据类型
			    
				// FeeDetailID, registered just above, is the only InputOutput entry in this class,
				// so its parameter can carry a value back as well as supply one. Every other
				// settable field here is Input.
				if(!_arraylist.Contains("FeeDetailID"))
				{
					_arraylist.Add("FeeDetailID");//插入
				}
			    
				if(!_column_list.ContainsKey("FeeDetailID"))
				{
					_column_list.Add("FeeDetailID","费用从表ID");//中文名称
				}
			    
				if(!_list.ContainsKey("FeeDetailID"))
				{
					_list.Add("FeeDetailID",new EvlaRa.DataLib.CTableColumn("FeeDetailID","",
						"Int",2)); //字段顺序			    
					}
			    
				// 费用主表 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MainFeeID",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.Int));//数据类型
			    
				if(!_arraylist.Contains("MainFeeID"))
				{
					_arraylist.Add("MainFeeID");//插入
				}
			    
				if(!_column_list.ContainsKey("MainFeeID"))
				{
					_column_list.Add("MainFeeID","费用主表ID");//中文名称
				}
			    
				if(!_list.ContainsKey("MainFeeID"))
				{
					_list.Add("MainFeeID",new EvlaRa.DataLib.CTableColumn("MainFeeID","",
						"Int",3)); //字段顺序			    
					}
			    
				// 发票单据 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.Int));//数据类型
			    
				if(!_arraylist.Contains("BillID"))
				{
					_arraylist.Add("BillID");//插入
				}
			    
				if(!_column_list.ContainsKey("BillID"))
				{
					_column_list.Add("BillID","发票单据ID");//中文名称
				}
			    
				if(!_list.ContainsKey("BillID"))
				{
					_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","",
						"Int",4)); //字段顺序			    
					}
			    
				// 发票号码 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoiceNo",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.VarChar));//数据类型
			    
				if(!_arraylist.Contains("InvoiceNo"))
				{
					_arraylist.Add("InvoiceNo");//插入
				}
			    
				if(!_column_list.ContainsKey("InvoiceNo"))
				{
					_column_list.Add("InvoiceNo","发票号码");//中文名称
				}
			    
				if(!_list.ContainsKey("InvoiceNo"))
				{
					// The type string handed to CTableColumn repeats the SqlDbType name used in
					// the matching ParaProperty. For example, InvoiceNo is SqlDbType.VarChar and
					// "VarChar", so changing a field's type means editing both places.
					_list.Add("InvoiceNo",new EvlaRa.DataLib.CTableColumn("InvoiceNo","",
						"VarChar",5)); //字段顺序			    
					}
			    
				// 发生费用 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Fare",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.Decimal));//数据类型
			    
				if(!_arraylist.Contains("Fare"))
				{
					_arraylist.Add("Fare");//插入
				}
			    
				if(!_column_list.ContainsKey("Fare"))
				{
					_column_list.Add("Fare","发生费用");//中文名称
				}
			    
				if(!_list.ContainsKey("Fare"))
				{
					// Fare is a decimal property and both of its registrations say Decimal. No
					// precision or scale is passed in either call.
					_list.Add("Fare",new EvlaRa.DataLib.CTableColumn("Fare","",
						"Decimal",6)); //字段顺序			    
					}
			    
				// 外销合同ID 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractID",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.Int));//数据类型
			    
				if(!_arraylist.Contains("ContractID"))
				{
					_arraylist.Add("ContractID");//插入
				}
			    
				if(!_column_list.ContainsKey("ContractID"))
				{
					_column_list.Add("ContractID","外销合同ID");//中文名称
				}
			    
				if(!_list.ContainsKey("ContractID"))
				{
					_list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","",
						"Int",7)); //字段顺序			    
					}
			    
				// 外销合同号 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.VarChar));//数据类型
			    
				if(!_arraylist.Contains("ContractNo"))
				{
					_arraylist.Add("ContractNo");//插入
				}
			    
				if(!_column_list.ContainsKey("ContractNo"))
				{
					_column_list.Add("ContractNo","外销合同号");//中文名称
				}
			    
				if(!_list.ContainsKey("ContractNo"))
				{
					_list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","",
						"VarChar",8)); //字段顺序			    
					}
			    
				// 采购合同ID 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockID",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.Int));//数据类型
			    
				if(!_arraylist.Contains("StockID"))
				{
					_arraylist.Add("StockID");//插入
				}
			    
				if(!_column_list.ContainsKey("StockID"))
				{
					_column_list.Add("StockID","采购合同ID");//中文名称
				}
			    
				if(!_list.ContainsKey("StockID"))
				{
					_list.Add("StockID",new EvlaRa.DataLib.CTableColumn("StockID","",
						"Int",9)); //字段顺序			    
					}
			    
				// 采购合同号 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockNo",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.VarChar));//数据类型
			    
				if(!_arraylist.Contains("StockNo"))
				{
					_arraylist.Add("StockNo");//插入
				}
			    
				if(!_column_list.ContainsKey("StockNo"))
				{
					_column_list.Add("StockNo","采购合同号");//中文名称
				}
			    
				if(!_list.ContainsKey("StockNo"))
				{
					_list.Add("StockNo",new EvlaRa.DataLib.CTableColumn("StockNo","",
						"VarChar",10)); //字段顺序			    
					}
			    
				// 费用承担人编号 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.VarChar));//数据类型
			    
					// CustOpCode also gets a query display entry: a CTableColumn with lookup name
					// DictUser and order 11, the same values as its _list entry below. The two
					// CTableColumn objects are built separately, so a change to one must be copied
					// to the other.
					_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CustOpCode","DictUser",
						"VarChar",11)));			    
				if(!_arraylist.Contains("CustOpCode"))
				{
					_arraylist.Add("CustOpCode");//插入
				}
			    
				if(!_column_list.ContainsKey("CustOpCode"))
				{
					_column_list.Add("CustOpCode","费用承担人编号");//中文名称
				}
			    
				if(!_list.ContainsKey("CustOpCode"))
				{
					_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","DictUser",
						"VarChar",11)); //字段顺序			    
					}
			    
				// 费用承担人 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpName",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.VarChar));//数据类型
			    
				if(!_arraylist.Contains("CustOpName"))
				{
					_arraylist.Add("CustOpName");//插入
				}
			    
				if(!_column_list.ContainsKey("CustOpName"))
				{
					_column_list.Add("CustOpName","费用承担人");//中文名称
				}
			    
				if(!_list.ContainsKey("CustOpName"))
				{
					// CustOpName passes an empty lookup name and gets no query entry, unlike
					// CustOpCode just before it.
					_list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","",
						"VarChar",12)); //字段顺序			    
					}
			    
				// 备注 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.VarChar));//数据类型
			    
				if(!_arraylist.Contains("Memo"))
				{
					_arraylist.Add("Memo");//插入
				}
			    
				if(!_column_list.ContainsKey("Memo"))
				{
					_column_list.Add("Memo","备注");//中文名称
				}
			    
				if(!_list.ContainsKey("Memo"))
				{
					_list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","",
						"VarChar",13)); //字段顺序			    
					}
			    
				// 发票累计金额 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SumInv",System.Data.ParameterDirection.ReturnValue,//参数方向
					System.Data.SqlDbType.Decimal));//数据类型
			    
				// SumInv starts the ReturnValue group: SumInv, SumContract and SumStock (Decimal,
				// orders 14 to 16), then PayFeeID (Int, order 19). None of the four has a property
				// or backing field in this class, so they appear only in the metadata collections.
				if(!_arraylist.Contains("SumInv"))
				{
					_arraylist.Add("SumInv");//插入
				}
			    
				if(!_column_list.ContainsKey("SumInv"))
				{
					_column_list.Add("SumInv","发票累计金额");//中文名称
				}
			    
				if(!_list.ContainsKey("SumInv"))
				{
					_list.Add("SumInv",new EvlaRa.DataLib.CTableColumn("SumInv","",
						"Decimal",14)); //字段顺序			    
					}
			    
				// 外销合同累计金额 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SumContract",System.Data.ParameterDirection.ReturnValue,//参数方向
					System.Data.SqlDbType.Decimal));//数据类型
			    
				if(!_arraylist.Contains("SumContract"))
				{
					_arraylist.Add("SumContract");//插入
				}
			    
				if(!_column_list.ContainsKey("SumContract"))
				{
					_column_list.Add("SumContract","外销合同累计金额");//中文名称
				}
			    
				if(!_list.ContainsKey("SumContract"))
				{
					_list.Add("SumContract",new EvlaRa.DataLib.CTableColumn("SumContract","",
						"Decimal",15)); //字段顺序			    
					}
			    
				// 采购合同累计金额 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SumStock",System.Data.ParameterDirection.ReturnValue,//参数方向
					System.Data.SqlDbType.Decimal));//数据类型
			    
				if(!_arraylist.Contains("SumStock"))
				{
					_arraylist.Add("SumStock");//插入
				}
			    
				if(!_column_list.ContainsKey("SumStock"))
				{
					_column_list.Add("SumStock","采购合同累计金额");//中文名称
				}
			    
				if(!_list.ContainsKey("SumStock"))
				{
					_list.Add("SumStock",new EvlaRa.DataLib.CTableColumn("SumStock","",
						"Decimal",16)); //字段顺序			    
					}
			    
				// 合同号列表 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNoList",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.VarChar));//数据类型
			    
				if(!_arraylist.Contains("ContractNoList"))
				{
					_arraylist.Add("ContractNoList");//插入
				}
			    
				if(!_column_list.ContainsKey("ContractNoList"))
				{
					_column_list.Add("ContractNoList","合同号列表");//中文名称
				}
			    
				if(!_list.ContainsKey("ContractNoList"))
				{
					// ContractNoList is an ordinary VarChar Input string at order 17. Nothing here
					// splits or checks its contents, so any string, including empty, is accepted.
					_list.Add("ContractNoList",new EvlaRa.DataLib.CTableColumn("ContractNoList","",
						"VarChar",17)); //字段顺序			    
					}
			    
				// 费用名称 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("iFeeName",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.Int));//数据类型
			    
				if(!_arraylist.Contains("iFeeName"))
				{
					_arraylist.Add("iFeeName");//插入
				}
			    
				if(!_column_list.ContainsKey("iFeeName"))
				{
					_column_list.Add("iFeeName","费用名称");//中文名称
				}
			    
				if(!_list.ContainsKey("iFeeName"))
				{
					// iFeeName is order 18 and FeeName below is order 22. Both are Int and both
					// carry the label 费用名称, so a lookup by label in _column_list cannot tell them
					// apart; only the key can.
					_list.Add("iFeeName",new EvlaRa.DataLib.CTableColumn("iFeeName","",
						"Int",18)); //字段顺序			    
					}
			    
				// 付款费用ID 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayFeeID",System.Data.ParameterDirection.ReturnValue,//参数方向
					System.Data.SqlDbType.Int));//数据类型
			    
				if(!_arraylist.Contains("PayFeeID"))
				{
					_arraylist.Add("PayFeeID");//插入
				}
			    
				if(!_column_list.ContainsKey("PayFeeID"))
				{
					_column_list.Add("PayFeeID","付款费用ID");//中文名称
				}
			    
				if(!_list.ContainsKey("PayFeeID"))
				{
					// PayFeeID is the only Int among the ReturnValue entries.
					_list.Add("PayFeeID",new EvlaRa.DataLib.CTableColumn("PayFeeID","",
						"Int",19)); //字段顺序			    
					}
			    
				// 排序 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.Int));//数据类型
			    
				if(!_arraylist.Contains("SortID"))
				{
					_arraylist.Add("SortID");//插入
				}
			    
				if(!_column_list.ContainsKey("SortID"))
				{
					_column_list.Add("SortID","排序");//中文名称
				}
			    
				if(!_list.ContainsKey("SortID"))
				{
					_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","",
						"Int",20)); //字段顺序			    
					}
			    
				// 出运明细单号 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryDetailNo",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.VarChar));//数据类型
			    
				if(!_arraylist.Contains("CarryDetailNo"))
				{
					_arraylist.Add("CarryDetailNo");//插入
				}
			    
				if(!_column_list.ContainsKey("CarryDetailNo"))
				{
					_column_list.Add("CarryDetailNo","出运明细单号");//中文名称
				}
			    
				if(!_list.ContainsKey("CarryDetailNo"))
				{
					_list.Add("CarryDetailNo",new EvlaRa.DataLib.CTableColumn("CarryDetailNo","",
						"VarChar",21)); //字段顺序			    
					}
			    
				// 费用名称 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FeeName",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.Int));//数据类型
			    
				if(!_arraylist.Contains("FeeName"))
				{
					_arraylist.Add("FeeName");//插入
				}
			    
				if(!_column_list.ContainsKey("FeeName"))
				{
					_column_list.Add("FeeName","费用名称");//中文名称
				}
			    
				if(!_list.ContainsKey("FeeName"))
				{
					_list.Add("FeeName",new EvlaRa.DataLib.CTableColumn("FeeName","",
						"Int",22)); //字段顺序			    
					}
			    
				// 核算业务员 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AccountingOpCode",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.VarChar));//数据类型
			    
					// AccountingOpCode uses the DictUser lookup like CustOpCode, AccountingDepart
					// uses DictOrganize, and the two bill-title fields use DictCompany. These five
					// are the only entries in this class added to _qurycollection.
					_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("AccountingOpCode","DictUser",
						"VarChar",23)));			    
				if(!_arraylist.Contains("AccountingOpCode"))
				{
					_arraylist.Add("AccountingOpCode");//插入
				}
			    
				if(!_column_list.ContainsKey("AccountingOpCode"))
				{
					_column_list.Add("AccountingOpCode","核算业务员");//中文名称
				}
			    
				if(!_list.ContainsKey("AccountingOpCode"))
				{
					_list.Add("AccountingOpCode",new EvlaRa.DataLib.CTableColumn("AccountingOpCode","DictUser",
						"VarChar",23)); //字段顺序			    
					}
			    
				// 核算部门 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AccountingDepart",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.Int));//数据类型
			    
					// As with the other lookup fields, the order given to the query entry (24)
					// must match the one in the _list entry below for the two to stay aligned.
					_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("AccountingDepart","DictOrganize",
						"Int",24)));			    
				if(!_arraylist.Contains("AccountingDepart"))
				{
					_arraylist.Add("AccountingDepart");//插入
				}
			    
				if(!_column_list.ContainsKey("AccountingDepart"))
				{
					_column_list.Add("AccountingDepart","核算部门");//中文名称
				}
			    
				if(!_list.ContainsKey("AccountingDepart"))
				{
					_list.Add("AccountingDepart",new EvlaRa.DataLib.CTableColumn("AccountingDepart","DictOrganize",
						"Int",24)); //字段顺序			    
					}
			    
				// 内账抬头 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InnerBillTitle",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.Int));//数据类型
			    
					_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("InnerBillTitle","DictCompany",
						"Int",25)));			    
				if(!_arraylist.Contains("InnerBillTitle"))
				{
					_arraylist.Add("InnerBillTitle");//插入
				}
			    
				if(!_column_list.ContainsKey("InnerBillTitle"))
				{
					_column_list.Add("InnerBillTitle","内账抬头");//中文名称
				}
			    
				if(!_list.ContainsKey("InnerBillTitle"))
				{
					_list.Add("InnerBillTitle",new EvlaRa.DataLib.CTableColumn("InnerBillTitle","DictCompany",
						"Int",25)); //字段顺序			    
					}
			    
				// 外账抬头 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OutBillTitle",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.Int));//数据类型
			    
					_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("OutBillTitle","DictCompany",
						"Int",26)));			    
				if(!_arraylist.Contains("OutBillTitle"))
				{
					_arraylist.Add("OutBillTitle");//插入
				}
			    
				if(!_column_list.ContainsKey("OutBillTitle"))
				{
					_column_list.Add("OutBillTitle","外帐抬头");//中文名称
				}
			    
				if(!_list.ContainsKey("OutBillTitle"))
				{
					_list.Add("OutBillTitle",new EvlaRa.DataLib.CTableColumn("OutBillTitle","DictCompany",
						"Int",26)); //字段顺序			    
					}
			    
			}
			#endregion
			#region 共有构造函数
			/// <summary>
			/// Each call constructs a new object and reruns the full registration, so value fields
			/// are never shared between instances. Whether the collections returned by
			/// ParaPropertyCollection.Instance and CQueryParaCollection.Instance are new each time
			/// is up to those methods.
			/// </summary>
			public static CPara_290002 Instance()  
			{
				return new CPara_290002();
			}     
			#endregion
		}
		#endregion
		#region *外销-运费录入Delete
		/// <summary>
		/// Parameters for the Delete operation: EditMode, FeeID and Note, all Input, at orders 1 to
		/// 3. None uses a lookup dictionary, so nothing is added to _qurycollection.
		/// </summary>
		public class CPara_290004  : EvlaRa.DataLib.CParaBase
		{
			#region  _member
			private int _EditMode;
			private int _FeeID;
			/// <summary>
			/// Note starts as the empty string, like the string fields in the Add class, and its
			/// setter takes any value, including null.
			/// </summary>
			private string _Note="";
			#endregion 
			#region 属性集合
			public int EditMode
			{
				set{	_EditMode=value; }
				get{	return _EditMode; }
			}
			public int FeeID
			{
				set{	 _FeeID=value; }
				get{	return _FeeID; }
			}
			public string Note
			{
				set{	 _Note=value; }
				get{	return _Note; }
			}
			#endregion
			#region 私有构造函数
			/// <summary>
			/// Same construction pattern as the Add class: create the five collections, then
			/// register each name through property, ordered name, label and column in turn.
			/// </summary>
			private CPara_290004()
			{
				_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();//向创建
                _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
                _list = new System.Collections.Hashtable();
				_column_list= new System.Collections.Hashtable();
				_arraylist=new System.Collections.ArrayList();
			    
				// 操作类型 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",
					System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.Int));//数据类型
			    
				if(!_arraylist.Contains("EditMode"))
				{
					_arraylist.Add("EditMode");//插入
				}
			    
				if(!_column_list.ContainsKey("EditMode"))
				{
					_column_list.Add("EditMode","操作类型");//中文名称
				}
			    
				if(!_list.ContainsKey("EditMode"))
				{
					_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","",
						"Int",1)); //字段顺序			    
					}
			    
				// 费用主表ID 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FeeID",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.Int));//数据类型
			    
				if(!_arraylist.Contains("FeeID"))
				{
					_arraylist.Add("FeeID");//插入
				}
			    
				if(!_column_list.ContainsKey("FeeID"))
				{
					// FeeID here carries the label 费用主表ID, which the Add class gives to MainFeeID,
					// not to a field named FeeID.
					_column_list.Add("FeeID","费用主表ID");//中文名称
				}
			    
				if(!_list.ContainsKey("FeeID"))
				{
					_list.Add("FeeID",new EvlaRa.DataLib.CTableColumn("FeeID","",
						"Int",2)); //字段顺序			    
					}
			    
				// 备注 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Note",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.VarChar));//数据类型
			    
				if(!_arraylist.Contains("Note"))
				{
					_arraylist.Add("Note");//插入
				}
			    
				if(!_column_list.ContainsKey("Note"))
				{
					_column_list.Add("Note","备注");//中文名称
				}
			    
				if(!_list.ContainsKey("Note"))
				{
					_list.Add("Note",new EvlaRa.DataLib.CTableColumn("Note","",
						"VarChar",3)); //字段顺序			    
					}
			    
			}
			#endregion
			#region 共有构造函数
			public static CPara_290004 Instance()  
			{
				return new CPara_290004();
			}     
			#endregion
		}
		#endregion
		#region *外销-运费录入Check
		/// <summary>
		/// Parameters for the Check operation: a single VarChar Input, IDs, whose label describes a
		/// string of fee IDs. No separator or format is checked here, so any string, including
		/// empty, is stored.
		/// </summary>
		public class CPara_290006  : EvlaRa.DataLib.CParaBase
		{
			#region  _member
			private string _IDs="";
			#endregion 
			#region 属性集合
			public string IDs
			{
				set{	 _IDs=value; }
				get{	return _IDs; }
			}
			#endregion
			#region 私有构造函数
			/// <summary>
			/// Only one entry is registered, at order 1, and none goes to _qurycollection.
			/// </summary>
			private CPara_290006()
			{
				_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();//向创建
                _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
                _list = new System.Collections.Hashtable();
				_column_list= new System.Collections.Hashtable();
				_arraylist=new System.Collections.ArrayList();
			    
				// 费用ID串 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IDs",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.VarChar));//数据类型
			    
				if(!_arraylist.Contains("IDs"))
				{
					_arraylist.Add("IDs");//插入
				}
			    
				if(!_column_list.ContainsKey("IDs"))
				{
					_column_list.Add("IDs","费用ID串");//中文名称
				}
			    
				if(!_list.ContainsKey("IDs"))
				{
					// The guards follow the same pattern as the larger classes, so adding a second
					// parameter here means repeating all four registration steps with the next
					// order number, 2.
					_list.Add("IDs",new EvlaRa.DataLib.CTableColumn("IDs","",
						"VarChar",1)); //字段顺序			    
					}
			    
			}
			#endregion
			#region 共有构造函数
			public static CPara_290006 Instance()  
			{
				return new CPara_290006();
			}     
			#endregion
		}
		#endregion
		#region *外销-运费录入transfare
		/// <summary>
		/// Parameters for the transfare operation: FeeID as an Int Input and IsUsing as a Char
		/// InputOutput, at orders 1 and 2.
		/// </summary>
		public class CPara_290020  : EvlaRa.DataLib.CParaBase
		{
			#region  _member
			private int _FeeID;
			/// <summary>
			/// IsUsing is held as a string starting at "", though it is registered as
			/// SqlDbType.Char. Nothing here limits its length.
			/// </summary>
			private string _IsUsing="";
			#endregion 
			#region 属性集合
			public int FeeID
			{
				set{	 _FeeID=value; }
				get{	return _FeeID; }
			}
			public string IsUsing
			{
				set{	 _IsUsing=value; }
				get{	return _IsUsing; }
			}
			#endregion
			#region 私有构造函数
			/// <summary>
			/// Same construction pattern; neither field has a lookup dictionary, so _qurycollection
			/// receives nothing.
			/// </summary>
			private CPara_290020()
			{
				_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();//向创建
                _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
                _list = new System.Collections.Hashtable();
				_column_list= new System.Collections.Hashtable();
				_arraylist=new System.Collections.ArrayList();
			    
				// 费用ID 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FeeID",System.Data.ParameterDirection.Input,//参数方向
					System.Data.SqlDbType.Int));//数据类型
			    
				if(!_arraylist.Contains("FeeID"))
				{
					_arraylist.Add("FeeID");//插入
				}
			    
				if(!_column_list.ContainsKey("FeeID"))
				{
					_column_list.Add("FeeID","费用ID");//中文名称
				}
			    
				if(!_list.ContainsKey("FeeID"))
				{
					_list.Add("FeeID",new EvlaRa.DataLib.CTableColumn("FeeID","",
						"Int",1)); //字段顺序			    
					}
			    
				// 使用状态 字段信息
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsUsing",System.Data.ParameterDirection.InputOutput,//参数方向
					System.Data.SqlDbType.Char));//数据类型
			    
				// IsUsing, registered just above, has InputOutput direction, so the same parameter
				// both supplies the usage state and can receive one back. It is the only non-Input
				// entry in this class.
				if(!_arraylist.Contains("IsUsing"))
				{
					_arraylist.Add("IsUsing");//插入
				}
			    
				if(!_column_list.ContainsKey("IsUsing"))
				{
					_column_list.Add("IsUsing","使用状态");//中文名称
				}
			    
				if(!_list.ContainsKey("IsUsing"))
				{
					_list.Add("IsUsing",new EvlaRa.DataLib.CTableColumn("IsUsing","",
						"Char",2)); //字段顺序			    
					}
			    
			}
			#endregion
			#region 共有构造函数
			/// <summary>
			/// Returns a new object on every call, with FeeID at 0 and IsUsing at "" until the
			/// caller sets them.
			/// </summary>
			public static CPara_290020 Instance()  
			{
				return new CPara_290020();
			}     
			#endregion
		}
		#endregion	
    #endregion
}

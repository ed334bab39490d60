/*
 * Holds the values of a product supply record and describes them as 27 named parameters. Each
 * property stores one value. The private constructor registers every name in a fixed order:
 * direction and SqlDbType go into _propertycollection, a display label into _column_list, a
 * CTableColumn with ordinal 1 to 27 into _list, and the name's position into _arraylist. Three
 * parameters, MoneyKind, StockOpCode and GoodsUnit, are also added to _qurycollection together
 * with a dictionary name. Instance() is the only way to build an object, and callers fill in the
 * properties on the object it returns.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Data.Common;
using EvlaRa.DataLib;

namespace PelteVio.Product
{
	/// <summary>
	/// 供应商管理
	/// </summary>
	public class CPara_50013 : CParaBase
	{
		/// <summary>
		/// Numeric backing fields start at 0, and BuyPrice at 0m, until a caller assigns them.
		/// </summary>
		private int _EditMode;
		private int _ProductSupplyID;
		private int _ProductID;
		private int _SpecID;
		/// <summary>
		/// String fields start as empty strings rather than null, so reading a property yields null
		/// only if a caller has assigned null.
		/// </summary>
		private string _RecGUID			= "";
		private string _SupplyGuid		= "";
		/// <summary>
		/// IsDefault is a single char that starts as '0' and is registered below as a Char
		/// parameter.
		/// </summary>
		private char _IsDefault			= '0';
		private int _SupplyerID;
		private string _SupplyerName	= "";
		private string _SupplyGoodsCode	= "";
		/// <summary>
		/// StockDate, CreateDate and EditDate are kept as text and start as "1999-1-1", although
		/// the constructor registers them as DateTime parameters.
		/// </summary>
		private string _StockDate		= "1999-1-1";
		private int _MoneyKind;
		private string _StockOpCode		= "";
		private string _StockOpName		= "";
		private decimal _BuyPrice;
		private string _LinkName		= "";
		private string _Memo			= "";
		private string _CreateDate		= "1999-1-1";
		private string _EditDate		= "1999-1-1";
		private int _SortID;
		private string _Status			= "";
		private string _OpCodes			= "";
		private string _BillType		= "";
		private string _BillNo			= "";
		private string _GoodsUnit		= "";
		private string _SuppOpCode		= "";
		private string _SuppOpName		= "";
	
		#region 所有属性

		/// <summary>
		/// 操作类型
		/// </summary>
		public int EditMode
		{
			// Every accessor in this region stores or returns its backing field unchanged, with no
			// validation, trimming or conversion, so any value a caller sets is kept exactly as
			// given.
			set { _EditMode = value;} 
			get { return _EditMode;}
		}

		/// <summary>
		/// ProductSupplyID
		/// </summary>
		public int ProductSupplyID
		{
			set { _ProductSupplyID = value;} 
			get { return _ProductSupplyID;}
		}

		/// <summary>
		/// 产品ID
		/// </summary>
		public int ProductID
		{
			set { _ProductID = value;} 
			get { return _ProductID;}
		}

		/// <summary>
		/// 规格ID
		/// </summary>
		public int SpecID
		{
			set { _SpecID = value;} 
			get { return _SpecID;}
		}

		/// <summary>
		/// 上一层GUID
		/// </summary>
		public string RecGUID
		{
			set { _RecGUID = value;} 
			get { return _RecGUID;}
		}

		/// <summary>
		/// 供应商Guid
		/// </summary>
		public string SupplyGuid
		{
			set { _SupplyGuid = value;} 
			get { return _SupplyGuid;}
		}

		/// <summary>
		/// 默认供应商
		/// </summary>
		public char IsDefault
		{
			// Any char is accepted here, including values other than the initial '0'.
			set { _IsDefault = value;} 
			get { return _IsDefault;}
		}

		/// <summary>
		/// 供应厂商
		/// </summary>
		public int SupplyerID
		{
			set { _SupplyerID = value;} 
			get { return _SupplyerID;}
		}

		/// <summary>
		/// 供应厂商
		/// </summary>
		public string SupplyerName
		{
			set { _SupplyerName = value;} 
			get { return _SupplyerName;}
		}

		/// <summary>
		/// 厂商货号
		/// </summary>
		public string SupplyGoodsCode
		{
			set { _SupplyGoodsCode = value;} 
			get { return _SupplyGoodsCode;}
		}

		/// <summary>
		/// 采购时间
		/// </summary>
		public string StockDate
		{
			set { _StockDate = value;} 
			get { return _StockDate;}
		}

		/// <summary>
		/// 采购币种
		/// </summary>
		public int MoneyKind
		{
			set { _MoneyKind = value;} 
			get { return _MoneyKind;}
		}

		/// <summary>
		/// 采购员
		/// </summary>
		public string StockOpCode
		{
			set { _StockOpCode = value;} 
			get { return _StockOpCode;}
		}

		/// <summary>
		/// 采购员
		/// </summary>
		public string StockOpName
		{
			set { _StockOpName = value;} 
			get { return _StockOpName;}
		}

		/// <summary>
		/// 采购价格
		/// </summary>
		public decimal BuyPrice
		{
			set { _BuyPrice = value;} 
			get { return _BuyPrice;}
		}

		/// <summary>
		/// 联系人
		/// </summary>
		public string LinkName
		{
			set { _LinkName = value;} 
			get { return _LinkName;}
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Memo
		{
			set { _Memo = value;} 
			get { return _Memo;}
		}

		/// <summary>
		/// 创建日期
		/// </summary>
		public string CreateDate
		{
			set { _CreateDate = value;} 
			get { return _CreateDate;}
		}

		/// <summary>
		/// 编辑日期
		/// </summary>
		public string EditDate
		{
			set { _EditDate = value;} 
			get { return _EditDate;}
		}

		/// <summary>
		/// SortID
		/// </summary>
		public int SortID
		{
			set { _SortID = value;} 
			get { return _SortID;}
		}

		/// <summary>
		/// Status
		/// </summary>
		public string Status
		{
			set { _Status = value;} 
			get { return _Status;}
		}

		/// <summary>
		/// OpCodes
		/// </summary>
		public string OpCodes
		{
			set { _OpCodes = value;} 
			get { return _OpCodes;}
		}

		/// <summary>
		/// 回填类型
		/// </summary>
		public string BillType
		{
			set { _BillType = value;} 
			get { return _BillType;}
		}

		/// <summary>
		/// 回填单据号
		/// </summary>
		public string BillNo
		{
			set { _BillNo = value;} 
			get { return _BillNo;}
		}

		/// <summary>
		/// 单位
		/// </summary>
		public string GoodsUnit
		{
			set { _GoodsUnit = value;} 
			get { return _GoodsUnit;}
		}

		/// <summary>
		/// 所属采购员
		/// </summary>
		public string SuppOpCode
		{
			set { _SuppOpCode = value;} 
			get { return _SuppOpCode;}
		}

		/// <summary>
		/// 所属采购员
		/// </summary>
		public string SuppOpName
		{
			set { _SuppOpName = value;} 
			get { return _SuppOpName;}
		}


		#endregion		

		/// <summary>
		/// Private, so Instance() is the only way to create an object. For each of the 27 names,
		/// the constructor first adds a ParaProperty without any check. It then adds the name to
		/// _arraylist, _column_list and _list only if the name is not yet there, because
		/// Hashtable.Add throws ArgumentException on a duplicate key. Every name below is distinct,
		/// so every guard passes and each collection ends with 27 entries.
		/// </summary>
		private CPara_50013()
		{
			_propertycollection		= ParaPropertyCollection.Instance();
			_qurycollection			= CQueryParaCollection.Instance();
			_list 					= new Hashtable();
			_column_list			= new Hashtable();
			_arraylist				= new ArrayList();
			
			// The ordinals passed to CTableColumn count up from 1 in registration order, so moving
			// a block changes the order in _arraylist but leaves its ordinal unchanged unless the
			// number is edited too.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}			
			if(!_column_list.ContainsKey("EditMode"))
			{
				// EditMode, like ProductSupplyID, SortID, Status and OpCodes, uses its own name as
				// its display label.
				_column_list.Add("EditMode","EditMode");
			}			
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}			

			// ProductSupplyID is the only InputOutput parameter in this class and every other one
			// is Input, so it is the only one that can bring a value back from the call.
			_propertycollection.Add(new ParaProperty("ProductSupplyID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ProductSupplyID"))
			{
				_arraylist.Add("ProductSupplyID");
			}			
			if(!_column_list.ContainsKey("ProductSupplyID"))
			{
				_column_list.Add("ProductSupplyID","ProductSupplyID");
			}			
			if(!_list.ContainsKey("ProductSupplyID"))
			{
				_list.Add("ProductSupplyID",new CTableColumn("ProductSupplyID","","Int",2));
			}			

			_propertycollection.Add(new ParaProperty("ProductID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}			
			if(!_column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID","产品ID");
			}			
			if(!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID",new CTableColumn("ProductID","","Int",3));
			}			

			_propertycollection.Add(new ParaProperty("SpecID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SpecID"))
			{
				_arraylist.Add("SpecID");
			}			
			if(!_column_list.ContainsKey("SpecID"))
			{
				_column_list.Add("SpecID","规格ID");
			}			
			if(!_list.ContainsKey("SpecID"))
			{
				_list.Add("SpecID",new CTableColumn("SpecID","","Int",4));
			}			

			// RecGUID and SupplyGuid are registered as Char, a fixed-length type, while their
			// properties hold strings that start empty.
			_propertycollection.Add(new ParaProperty("RecGUID",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("RecGUID"))
			{
				_arraylist.Add("RecGUID");
			}			
			if(!_column_list.ContainsKey("RecGUID"))
			{
				_column_list.Add("RecGUID","上一层GUID");
			}			
			if(!_list.ContainsKey("RecGUID"))
			{
				_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",5));
			}			

			_propertycollection.Add(new ParaProperty("SupplyGuid",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("SupplyGuid"))
			{
				_arraylist.Add("SupplyGuid");
			}			
			if(!_column_list.ContainsKey("SupplyGuid"))
			{
				_column_list.Add("SupplyGuid","供应商Guid");
			}			
			if(!_list.ContainsKey("SupplyGuid"))
			{
				_list.Add("SupplyGuid",new CTableColumn("SupplyGuid","","Char",6));
			}			

			// IsDefault is also a Char parameter, but it is fed from a char property rather than a
			// string.
			_propertycollection.Add(new ParaProperty("IsDefault",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsDefault"))
			{
				_arraylist.Add("IsDefault");
			}			
			if(!_column_list.ContainsKey("IsDefault"))
			{
				_column_list.Add("IsDefault","默认供应商");
			}			
			if(!_list.ContainsKey("IsDefault"))
			{
				_list.Add("IsDefault",new CTableColumn("IsDefault","","Char",7));
			}			

			_propertycollection.Add(new ParaProperty("SupplyerID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SupplyerID"))
			{
				_arraylist.Add("SupplyerID");
			}			
			if(!_column_list.ContainsKey("SupplyerID"))
			{
				_column_list.Add("SupplyerID","供应厂商");
			}			
			if(!_list.ContainsKey("SupplyerID"))
			{
				_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",8));
			}			

			// SupplyerName gets the same display label as SupplyerID, so a label taken from
			// _column_list does not identify just one of the two.
			_propertycollection.Add(new ParaProperty("SupplyerName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SupplyerName"))
			{
				_arraylist.Add("SupplyerName");
			}			
			if(!_column_list.ContainsKey("SupplyerName"))
			{
				_column_list.Add("SupplyerName","供应厂商");
			}			
			if(!_list.ContainsKey("SupplyerName"))
			{
				_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",9));
			}			

			_propertycollection.Add(new ParaProperty("SupplyGoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SupplyGoodsCode"))
			{
				_arraylist.Add("SupplyGoodsCode");
			}			
			if(!_column_list.ContainsKey("SupplyGoodsCode"))
			{
				_column_list.Add("SupplyGoodsCode","厂商货号");
			}			
			if(!_list.ContainsKey("SupplyGoodsCode"))
			{
				_list.Add("SupplyGoodsCode",new CTableColumn("SupplyGoodsCode","","VarChar",10));
			}			

			// StockDate is DateTime in the parameter metadata, while its property is a string.
			_propertycollection.Add(new ParaProperty("StockDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("StockDate"))
			{
				_arraylist.Add("StockDate");
			}			
			if(!_column_list.ContainsKey("StockDate"))
			{
				_column_list.Add("StockDate","采购时间");
			}			
			if(!_list.ContainsKey("StockDate"))
			{
				_list.Add("StockDate",new CTableColumn("StockDate","","DateTime",11));
			}			

			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.Input,SqlDbType.Int));
			// MoneyKind is also put into _qurycollection through CQueryShowPara.Instance with the
			// dictionary name DictCurrency. The descriptor there is a separate CTableColumn object
			// built from the same values as the one stored in _list, with ordinal 12 in both.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",12)));
			if(!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");
			}			
			if(!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","采购币种");
			}			
			if(!_list.ContainsKey("MoneyKind"))
			{
				_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",12));
			}			

			_propertycollection.Add(new ParaProperty("StockOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			// StockOpCode follows the same pattern with the dictionary name DictUser and ordinal
			// 13 in both _qurycollection and _list.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StockOpCode","DictUser","VarChar",13)));
			if(!_arraylist.Contains("StockOpCode"))
			{
				_arraylist.Add("StockOpCode");
			}			
			if(!_column_list.ContainsKey("StockOpCode"))
			{
				_column_list.Add("StockOpCode","采购员");
			}			
			if(!_list.ContainsKey("StockOpCode"))
			{
				_list.Add("StockOpCode",new CTableColumn("StockOpCode","DictUser","VarChar",13));
			}			

			// StockOpName has the same label as StockOpCode but carries no dictionary name, and it
			// is not added to _qurycollection.
			_propertycollection.Add(new ParaProperty("StockOpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("StockOpName"))
			{
				_arraylist.Add("StockOpName");
			}			
			if(!_column_list.ContainsKey("StockOpName"))
			{
				_column_list.Add("StockOpName","采购员");
			}			
			if(!_list.ContainsKey("StockOpName"))
			{
				_list.Add("StockOpName",new CTableColumn("StockOpName","","VarChar",14));
			}			

			// BuyPrice is the only Decimal parameter in this class.
			_propertycollection.Add(new ParaProperty("BuyPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BuyPrice"))
			{
				_arraylist.Add("BuyPrice");
			}			
			if(!_column_list.ContainsKey("BuyPrice"))
			{
				_column_list.Add("BuyPrice","采购价格");
			}			
			if(!_list.ContainsKey("BuyPrice"))
			{
				_list.Add("BuyPrice",new CTableColumn("BuyPrice","","Decimal",15));
			}			

			_propertycollection.Add(new ParaProperty("LinkName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkName"))
			{
				_arraylist.Add("LinkName");
			}			
			if(!_column_list.ContainsKey("LinkName"))
			{
				_column_list.Add("LinkName","联系人");
			}			
			if(!_list.ContainsKey("LinkName"))
			{
				_list.Add("LinkName",new CTableColumn("LinkName","","VarChar",16));
			}			

			_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}			
			if(!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo","备注");
			}			
			if(!_list.ContainsKey("Memo"))
			{
				_list.Add("Memo",new CTableColumn("Memo","","VarChar",17));
			}			

			// CreateDate and EditDate, like StockDate, are DateTime in the metadata but strings
			// starting at "1999-1-1" in their properties.
			_propertycollection.Add(new ParaProperty("CreateDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateDate"))
			{
				_arraylist.Add("CreateDate");
			}			
			if(!_column_list.ContainsKey("CreateDate"))
			{
				_column_list.Add("CreateDate","创建日期");
			}			
			if(!_list.ContainsKey("CreateDate"))
			{
				_list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",18));
			}			

			_propertycollection.Add(new ParaProperty("EditDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("EditDate"))
			{
				_arraylist.Add("EditDate");
			}			
			if(!_column_list.ContainsKey("EditDate"))
			{
				_column_list.Add("EditDate","编辑日期");
			}			
			if(!_list.ContainsKey("EditDate"))
			{
				_list.Add("EditDate",new CTableColumn("EditDate","","DateTime",19));
			}			

			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}			
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","SortID");
			}			
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",20));
			}			

			// Status is registered as Char, and its property starts as an empty string.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}			
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","Status");
			}			
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",21));
			}			

			_propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCodes"))
			{
				_arraylist.Add("OpCodes");
			}			
			if(!_column_list.ContainsKey("OpCodes"))
			{
				_column_list.Add("OpCodes","OpCodes");
			}			
			if(!_list.ContainsKey("OpCodes"))
			{
				_list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",22));
			}			

			// BillType and BillNo are plain VarChar inputs, with no dictionary and no query entry.
			_propertycollection.Add(new ParaProperty("BillType",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BillType"))
			{
				_arraylist.Add("BillType");
			}			
			if(!_column_list.ContainsKey("BillType"))
			{
				_column_list.Add("BillType","回填类型");
			}			
			if(!_list.ContainsKey("BillType"))
			{
				_list.Add("BillType",new CTableColumn("BillType","","VarChar",23));
			}			

			_propertycollection.Add(new ParaProperty("BillNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BillNo"))
			{
				_arraylist.Add("BillNo");
			}			
			if(!_column_list.ContainsKey("BillNo"))
			{
				_column_list.Add("BillNo","回填单据号");
			}			
			if(!_list.ContainsKey("BillNo"))
			{
				_list.Add("BillNo",new CTableColumn("BillNo","","VarChar",24));
			}			

			_propertycollection.Add(new ParaProperty("GoodsUnit",ParameterDirection.Input,SqlDbType.VarChar));
			// GoodsUnit is the third and last parameter added to _qurycollection, with the
			// dictionary name DictNumUnt and ordinal 25 repeated in _list.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("GoodsUnit","DictNumUnt","VarChar",25)));
			if(!_arraylist.Contains("GoodsUnit"))
			{
				_arraylist.Add("GoodsUnit");
			}			
			if(!_column_list.ContainsKey("GoodsUnit"))
			{
				_column_list.Add("GoodsUnit","单位");
			}			
			if(!_list.ContainsKey("GoodsUnit"))
			{
				_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",25));
			}			

			// SuppOpCode and SuppOpName share one label, just as StockOpCode and StockOpName do,
			// so in both pairs a label alone does not pick out a single parameter.
			_propertycollection.Add(new ParaProperty("SuppOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SuppOpCode"))
			{
				_arraylist.Add("SuppOpCode");
			}			
			if(!_column_list.ContainsKey("SuppOpCode"))
			{
				_column_list.Add("SuppOpCode","所属采购员");
			}			
			if(!_list.ContainsKey("SuppOpCode"))
			{
				_list.Add("SuppOpCode",new CTableColumn("SuppOpCode","","VarChar",26));
			}			

			// SuppOpName, ordinal 27, is the last registration, so the ordinals in _list run from
			// 1 to 27 without gaps.
			_propertycollection.Add(new ParaProperty("SuppOpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SuppOpName"))
			{
				_arraylist.Add("SuppOpName");
			}			
			if(!_column_list.ContainsKey("SuppOpName"))
			{
				_column_list.Add("SuppOpName","所属采购员");
			}			
			if(!_list.ContainsKey("SuppOpName"))
			{
				_list.Add("SuppOpName",new CTableColumn("SuppOpName","","VarChar",27));
			}			

		}

		/// <summary>
		/// Returns a newly constructed object on each call, so two callers never share property
		/// values through it.
		/// </summary>
		public static CPara_50013 Instance()
		{
			return new CPara_50013();
		}
	}
}

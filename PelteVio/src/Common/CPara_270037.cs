/*
 * Describes the parameters for a freight plan header: edit mode, key, freight type, the carrier's
 * ID and name, start and end places, voyage distance, currency, per-ton and per-cubic-metre rates,
 * sailing date and validity limit. Instance runs the private constructor, which registers thirteen
 * entries with ordinals 1 to 13 in the parameter, name-list, caption and column tables. Unlike the
 * contact and freight lookup sets, this set also adds three fields, StartPlace, EndPlace and
 * MoneyKindID, to the query collection. Each of them gets a second CTableColumn argument that the
 * other fields leave empty.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;

namespace PelteVio.Common
{
	/// <summary>
	/// 货运计划主表
	/// 
	/// </summary>
	public class CPara_270037: CParaBase
	{
		#region 字段定义
		private int     _EditMode;
		private int     _ID;
		/// <summary>
		/// FreightType is a single char defaulting to '0', the value its summary names, and it is
		/// registered as SqlDbType.Char in both places.
		/// </summary>
		private char    _FreightType = '0';
		private int     _CustID;
		private string  _CustName = "";
		private string  _StartPlace = "";
		private string  _EndPlace = "";
		/// <summary>
		/// The distance and the two rates are decimals and read 0 until set.
		/// </summary>
		private decimal _ShipDistance;
		private int     _MoneyKindID;
		private decimal _FreightPerTon;
		private decimal _FreightPerStere;
		/// <summary>
		/// SailingDate is free text with an empty default and is registered as VarChar.
		/// </summary>
		private string  _SailingDate = "";
		/// <summary>
		/// LimitDate defaults to the literal string "1999-1-1" rather than the empty string used by
		/// the other text fields, so an unset instance reports that value.
		/// </summary>
		private string  _LimitDate = "1999-1-1";

		/// <summary>
		/// 操作模式(0:显示;1:增加;2:修改;3:删除)
		/// </summary>
		public int EditMode
		{
			set { _EditMode = value; }
			get { return _EditMode; }
		}

		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			set { _ID = value; }
			get { return _ID; }
		}

		/// <summary>
		/// 0-海运运费
		/// </summary>
		public  char FreightType
		{
			set { _FreightType = value; }
			get { return _FreightType; }
		}

		/// <summary>
		/// 货运公司ID
		/// </summary>
		public int CustID
		{
			set { _CustID = value; }
			get { return _CustID; }
		}

		/// <summary>
		/// 货运公司名称
		/// </summary>
		public  string CustName
		{
			set { _CustName = value; }
			get { return _CustName; }
		}

		/// <summary>
		/// 起运地
		/// </summary>
		public  string StartPlace
		{
			set { _StartPlace = value; }
			get { return _StartPlace; }
		}

		/// <summary>
		/// 目的地
		/// </summary>
		public  string EndPlace
		{
			set { _EndPlace = value; }
			get { return _EndPlace; }
		}

		/// <summary>
		/// 航程
		/// </summary>
		public  decimal ShipDistance
		{
			set { _ShipDistance = value; }
			get { return _ShipDistance; }
		}

		/// <summary>
		/// 币种ID
		/// </summary>
		public int MoneyKindID
		{
			set { _MoneyKindID = value; }
			get { return _MoneyKindID; }
		}

		/// <summary>
		/// 每吨运费
		/// </summary>
		public  decimal FreightPerTon
		{
			set { _FreightPerTon = value; }
			get { return _FreightPerTon; }
		}

		/// <summary>
		/// 每立方米运费
		/// </summary>
		public  decimal FreightPerStere
		{
			set { _FreightPerStere = value; }
			get { return _FreightPerStere; }
		}

		/// <summary>
		/// 船期
		/// </summary>
		public  string SailingDate
		{
			set { _SailingDate = value; }
			get { return _SailingDate; }
		}
		/// <summary>
		/// 有效期限
		/// </summary>
		public  string LimitDate
		{
			set { _LimitDate = value; }
			get { return _LimitDate; }
		}
		#endregion

		#region 构造函数
		//构造函数
		private CPara_270037()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection     = CQueryParaCollection.Instance();
			// These three tables are new for each instance. _arraylist keeps registration order
			// and the Hashtables do not, so position is held in each CTableColumn's ordinal.
			_list               = new Hashtable();
			_column_list        = new Hashtable();
			_arraylist          = new ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if ( !_arraylist.Contains("EditMode") )
			{ 
				_arraylist.Add("EditMode");
			}
			if ( !_column_list.ContainsKey("EditMode") )
			{ 
				// The EditMode caption here is the plain name, whereas the contact set gives it a
				// descriptive caption.
				_column_list.Add("EditMode" , "EditMode"  );
			}
			if ( !_list.ContainsKey("EditMode") )
			{ 
				_list.Add("EditMode" , new CTableColumn("EditMode","",SqlDbType.Int.ToString(),1));
			}
			// ID is the only InputOutput entry here, so a value can come back into it after the
			// command runs; every other entry is Input.
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			if ( !_arraylist.Contains("ID") )
			{ 
				_arraylist.Add("ID");
			}
			if ( !_column_list.ContainsKey("ID") )
			{ 
				_column_list.Add("ID" , "ID"  );
			}
			if ( !_list.ContainsKey("ID") )
			{ 
				_list.Add("ID" , new CTableColumn("ID","",SqlDbType.Int.ToString(),2));
			}
			_propertycollection.Add(new ParaProperty("FreightType", ParameterDirection.Input, SqlDbType.Char));
			if ( !_arraylist.Contains("FreightType") )
			{ 
				_arraylist.Add("FreightType");
			}
			if ( !_column_list.ContainsKey("FreightType") )
			{ 
				_column_list.Add("FreightType" , "运费类型"  );
			}
			if ( !_list.ContainsKey("FreightType") )
			{ 
				_list.Add("FreightType" , new CTableColumn("FreightType","",SqlDbType.Char.ToString(),3));
			}
			// CustID and CustName both describe the carrier: the ID is registered as Int and the
			// name as VarChar, with ordinals 4 and 5.
			_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
			if ( !_arraylist.Contains("CustID") )
			{ 
				_arraylist.Add("CustID");
			}
			if ( !_column_list.ContainsKey("CustID") )
			{ 
				_column_list.Add("CustID" , "货运公司ID"  );
			}
			if ( !_list.ContainsKey("CustID") )
			{ 
				_list.Add("CustID" , new CTableColumn("CustID","",SqlDbType.Int.ToString(),4));
			}
			_propertycollection.Add(new ParaProperty("CustName", ParameterDirection.Input, SqlDbType.VarChar));
			if ( !_arraylist.Contains("CustName") )
			{ 
				_arraylist.Add("CustName");
			}
			if ( !_column_list.ContainsKey("CustName") )
			{ 
				_column_list.Add("CustName" , "货运公司名称"  );
			}
			if ( !_list.ContainsKey("CustName") )
			{ 
				_list.Add("CustName" , new CTableColumn("CustName","",SqlDbType.VarChar.ToString(),5));
			}
			_propertycollection.Add(new ParaProperty("StartPlace", ParameterDirection.Input, SqlDbType.VarChar));
			// Adds StartPlace to the query collection with a CTableColumn built from the same
			// arguments as its _list entry below ("DictStartPlace", VarChar, ordinal 6), so the
			// two must be changed together.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace",SqlDbType.VarChar.ToString(),6)));
			if ( !_arraylist.Contains("StartPlace") )
			{ 
				_arraylist.Add("StartPlace");
			}
			if ( !_column_list.ContainsKey("StartPlace") )
			{ 
				_column_list.Add("StartPlace" , "起运地"  );
			}
			if ( !_list.ContainsKey("StartPlace") )
			{ 
				_list.Add("StartPlace" , new CTableColumn("StartPlace","DictStartPlace",SqlDbType.VarChar.ToString(),6));
			}
			_propertycollection.Add(new ParaProperty("EndPlace", ParameterDirection.Input, SqlDbType.VarChar));
			// EndPlace follows the same pattern, with "DictEndPlace" and ordinal 7 in both the
			// query entry and the _list entry.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace",SqlDbType.VarChar.ToString(),7)));
			if ( !_arraylist.Contains("EndPlace") )
			{ 
				_arraylist.Add("EndPlace");
			}
			if ( !_column_list.ContainsKey("EndPlace") )
			{ 
				_column_list.Add("EndPlace" , "目的地"  );
			}
			if ( !_list.ContainsKey("EndPlace") )
			{ 
				_list.Add("EndPlace" , new CTableColumn("EndPlace","DictEndPlace",SqlDbType.VarChar.ToString(),7));
			}
			_propertycollection.Add(new ParaProperty("ShipDistance", ParameterDirection.Input, SqlDbType.Decimal));
			if ( !_arraylist.Contains("ShipDistance") )
			{ 
				_arraylist.Add("ShipDistance");
			}
			if ( !_column_list.ContainsKey("ShipDistance") )
			{ 
				_column_list.Add("ShipDistance" , "航程"  );
			}
			if ( !_list.ContainsKey("ShipDistance") )
			{ 
				_list.Add("ShipDistance" , new CTableColumn("ShipDistance","",SqlDbType.Decimal.ToString(),8));
			}
			_propertycollection.Add(new ParaProperty("MoneyKindID", ParameterDirection.Input, SqlDbType.Int));
			// MoneyKindID is the only integer field in this set that goes into the query
			// collection. It uses "DictCurrency" and ordinal 9, repeated in its _list entry.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency",SqlDbType.Int.ToString(),9)));
			if ( !_arraylist.Contains("MoneyKindID") )
			{ 
				_arraylist.Add("MoneyKindID");
			}
			if ( !_column_list.ContainsKey("MoneyKindID") )
			{ 
				_column_list.Add("MoneyKindID" , "币种ID"  );
			}
			if ( !_list.ContainsKey("MoneyKindID") )
			{ 
				_list.Add("MoneyKindID" , new CTableColumn("MoneyKindID","DictCurrency",SqlDbType.Int.ToString(),9));
			}
			// Both rate fields are Decimal in every registration, with ordinals 10 and 11.
			_propertycollection.Add(new ParaProperty("FreightPerTon", ParameterDirection.Input, SqlDbType.Decimal));
			if ( !_arraylist.Contains("FreightPerTon") )
			{ 
				_arraylist.Add("FreightPerTon");
			}
			if ( !_column_list.ContainsKey("FreightPerTon") )
			{ 
				_column_list.Add("FreightPerTon" , "每吨运费"  );
			}
			if ( !_list.ContainsKey("FreightPerTon") )
			{ 
				_list.Add("FreightPerTon" , new CTableColumn("FreightPerTon","",SqlDbType.Decimal.ToString(),10));
			}
			_propertycollection.Add(new ParaProperty("FreightPerStere", ParameterDirection.Input, SqlDbType.Decimal));
			if ( !_arraylist.Contains("FreightPerStere") )
			{ 
				_arraylist.Add("FreightPerStere");
			}
			if ( !_column_list.ContainsKey("FreightPerStere") )
			{ 
				_column_list.Add("FreightPerStere" , "每立方米运费"  );
			}
			if ( !_list.ContainsKey("FreightPerStere") )
			{ 
				_list.Add("FreightPerStere" , new CTableColumn("FreightPerStere","",SqlDbType.Decimal.ToString(),11));
			}
			_propertycollection.Add(new ParaProperty("SailingDate", ParameterDirection.Input, SqlDbType.VarChar));
			if ( !_arraylist.Contains("SailingDate") )
			{ 
				_arraylist.Add("SailingDate");
			}
			if ( !_column_list.ContainsKey("SailingDate") )
			{ 
				_column_list.Add("SailingDate" , "船期"  );
			}
			if ( !_list.ContainsKey("SailingDate") )
			{ 
				_list.Add("SailingDate" , new CTableColumn("SailingDate","",SqlDbType.VarChar.ToString(),12));
			}
			// LimitDate is the only DateTime entry in this set, even though its property and
			// default are strings. Its ordinal 13 closes the set.
			_propertycollection.Add(new ParaProperty("LimitDate", ParameterDirection.Input, SqlDbType.DateTime));
			if ( !_arraylist.Contains("LimitDate") )
			{ 
				_arraylist.Add("LimitDate");
			}
			if ( !_column_list.ContainsKey("LimitDate") )
			{ 
				_column_list.Add("LimitDate" , "有效期限"  );
			}
			if ( !_list.ContainsKey("LimitDate") )
			{ 
				_list.Add("LimitDate" , new CTableColumn("LimitDate","",SqlDbType.DateTime.ToString(),13));
			}
		}

		/// <summary>
		/// Returns a new instance on every call, each with its own field values and tables.
		/// </summary>
		public static CPara_270037 Instance() 
		{
            return new CPara_270037();
		}	
		#endregion

	}
}

/*
 * Describes one set of sixteen named values, each kept in a typed property and registered with the
 * CParaBase collections as an SQL parameter with a direction and an SqlDbType. The private
 * constructor can only be reached through Instance. It fills four inherited collections in one
 * fixed order: a ParaProperty, the name in an ordered list, the name mapped to a display caption,
 * and the name mapped to a CTableColumn carrying a type name and a position from 1 to 16. The
 * properties store and return values without any checks.
 */
using System;

namespace PelteVio.Common
{
    /// <summary>
    /// PelteVio_Common_CPara_270160 代表参数类。
    /// </summary>
    public class CPara_270160 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// EditMode is registered first, as an Input Int. Like ID, its caption in _column_list is
		/// just its own name rather than a Chinese label.
		/// </summary>
		public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode=value;
			}
		}

		/// <summary>
		/// ID is the only parameter in this set registered as InputOutput, so under ADO.NET rules
		/// it sends a value in and can receive one back after execution. All the other members are
		/// Input only.
		/// </summary>
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID=value;
			}
		}
		
		public int ModuleID
		{
			get
			{
				return _ModuleID;
			}
			set
			{
				_ModuleID=value;
			}
		}
		
		public int BillID
		{
			get
			{
				return _BillID;
			}
			set
			{
				_BillID=value;
			}
		}
		
		/// <summary>
		/// TQty, TNum, TGw, TNw and TMeas are decimals registered as SqlDbType.Decimal. No
		/// precision or scale is given when they are registered.
		/// </summary>
		public decimal TQty
		{
			get
			{
				return _TQty;
			}
			set
			{
				_TQty=value;
			}
		}
		
		/// <summary>
		/// TQtyMemo and HJPackageUnit are the only string members and are registered as VarChar.
		/// Their fields start as empty strings, so they read as null only if a caller assigns null.
		/// </summary>
		public string TQtyMemo
		{
			get
			{
				return _TQtyMemo;
			}
			set
			{
				_TQtyMemo=value;
			}
		}
		
		public decimal TNum
		{
			get
			{
				return _TNum;
			}
			set
			{
				_TNum=value;
			}
		}
		
		public string HJPackageUnit
		{
			get
			{
				return _HJPackageUnit;
			}
			set
			{
				_HJPackageUnit=value;
			}
		}
		
		public decimal TGw
		{
			get
			{
				return _TGw;
			}
			set
			{
				_TGw=value;
			}
		}
		
		public decimal TNw
		{
			get
			{
				return _TNw;
			}
			set
			{
				_TNw=value;
			}
		}
		
		public decimal TMeas
		{
			get
			{
				return _TMeas;
			}
			set
			{
				_TMeas=value;
			}
		}
		
		/// <summary>
		/// The four container counts Con20, Con40, Con40HC and Con45HC are plain ints registered as
		/// SqlDbType.Int, at positions 12 to 15.
		/// </summary>
		public int Con20
		{
			get
			{
				return _Con20;
			}
			set
			{
				_Con20=value;
			}
		}
		
		public int Con40
		{
			get
			{
				return _Con40;
			}
			set
			{
				_Con40=value;
			}
		}
		
		public int Con40HC
		{
			get
			{
				return _Con40HC;
			}
			set
			{
				_Con40HC=value;
			}
		}
		
		public int Con45HC
		{
			get
			{
				return _Con45HC;
			}
			set
			{
				_Con45HC=value;
			}
		}
		
		/// <summary>
		/// SumKind is a C# char paired with SqlDbType.Char. Its field starts as the character '0',
		/// not the language default '\0'.
		/// </summary>
		public char SumKind
		{
			get
			{
				return _SumKind;
			}
			set
			{
				_SumKind=value;
			}
		}

		/// <summary>
		/// These are the backing fields for the properties above. Numeric fields start at zero by
		/// language default, and only the strings and SumKind are given explicit starting values.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private int _ModuleID;
		private int _BillID;
		private decimal _TQty;
		private string _TQtyMemo="";
		private decimal _TNum;
		private string _HJPackageUnit="";
		private decimal _TGw;
		private decimal _TNw;
		private decimal _TMeas;
		private int _Con20;
		private int _Con40;
		private int _Con40HC;
		private int _Con45HC;
		private char _SumKind='0';
		/// <summary>
		/// 构造函数。
		/// </summary>
		private CPara_270160()
		{
			// The Hashtables and the ArrayList are created new here, so these name maps belong to
			// this instance alone. The property and query collections come from their own types'
			// Instance methods.
			this._propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			this._list=new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			this._arraylist=new System.Collections.ArrayList();
			// Each parameter goes through the same four steps: its ParaProperty, its name in
			// _arraylist, name to caption in _column_list, then name to CTableColumn in _list.
			// Using the same name string in all four keeps the collections aligned entry for
			// entry, and each name matches a public property on this class.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// Hashtable.Add throws ArgumentException if the key already exists, so every insert
			// into _column_list and _list is guarded by ContainsKey. The ArrayList check likewise
			// keeps each name in the ordered list only once.
			if(!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}
            if (!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","EditMode");
			}            
			if(!this._list.ContainsKey("EditMode"))
			{
				// The CTableColumn gets the name, an empty second argument, the SqlDbType name as
				// text and a position. The text names the same type as the ParaProperty above, and
				// positions count up in registration order, starting at 1 here.
				this._list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");
			}
            if (!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID","ID");
			}            
			if(!this._list.ContainsKey("ID"))
			{
				this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ModuleID"))
			{
				this._arraylist.Add("ModuleID");
			}
            if (!this._column_list.ContainsKey("ModuleID"))
			{
				// From ModuleID onward, captions are Chinese labels instead of the name, while the
				// key stays the property name.
				this._column_list.Add("ModuleID","模块号");
			}            
			if(!this._list.ContainsKey("ModuleID"))
			{
				this._list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("BillID"))
			{
				this._arraylist.Add("BillID");
			}
            if (!this._column_list.ContainsKey("BillID"))
			{
				this._column_list.Add("BillID","单据ID");
			}            
			if(!this._list.ContainsKey("BillID"))
			{
				this._list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",4));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TQty",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("TQty"))
			{
				this._arraylist.Add("TQty");
			}
            if (!this._column_list.ContainsKey("TQty"))
			{
				this._column_list.Add("TQty","总数量");
			}            
			if(!this._list.ContainsKey("TQty"))
			{
				this._list.Add("TQty",new EvlaRa.DataLib.CTableColumn("TQty","","Decimal",5));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TQtyMemo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("TQtyMemo"))
			{
				this._arraylist.Add("TQtyMemo");
			}
            if (!this._column_list.ContainsKey("TQtyMemo"))
			{
				this._column_list.Add("TQtyMemo","分单位数量合计");
			}            
			if(!this._list.ContainsKey("TQtyMemo"))
			{
				this._list.Add("TQtyMemo",new EvlaRa.DataLib.CTableColumn("TQtyMemo","","VarChar",6));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("TNum"))
			{
				this._arraylist.Add("TNum");
			}
            if (!this._column_list.ContainsKey("TNum"))
			{
				this._column_list.Add("TNum","总件数");
			}            
			if(!this._list.ContainsKey("TNum"))
			{
				this._list.Add("TNum",new EvlaRa.DataLib.CTableColumn("TNum","","Decimal",7));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HJPackageUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("HJPackageUnit"))
			{
				this._arraylist.Add("HJPackageUnit");
			}
            if (!this._column_list.ContainsKey("HJPackageUnit"))
			{
				this._column_list.Add("HJPackageUnit","外包装单位");
			}            
			if(!this._list.ContainsKey("HJPackageUnit"))
			{
				this._list.Add("HJPackageUnit",new EvlaRa.DataLib.CTableColumn("HJPackageUnit","","VarChar",8));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TGw",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("TGw"))
			{
				this._arraylist.Add("TGw");
			}
            if (!this._column_list.ContainsKey("TGw"))
			{
				this._column_list.Add("TGw","总毛重");
			}            
			if(!this._list.ContainsKey("TGw"))
			{
				this._list.Add("TGw",new EvlaRa.DataLib.CTableColumn("TGw","","Decimal",9));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TNw",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("TNw"))
			{
				this._arraylist.Add("TNw");
			}
            if (!this._column_list.ContainsKey("TNw"))
			{
				this._column_list.Add("TNw","总净重");
			}            
			if(!this._list.ContainsKey("TNw"))
			{
				this._list.Add("TNw",new EvlaRa.DataLib.CTableColumn("TNw","","Decimal",10));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TMeas",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("TMeas"))
			{
				this._arraylist.Add("TMeas");
			}
            if (!this._column_list.ContainsKey("TMeas"))
			{
				this._column_list.Add("TMeas","总体积");
			}            
			if(!this._list.ContainsKey("TMeas"))
			{
				this._list.Add("TMeas",new EvlaRa.DataLib.CTableColumn("TMeas","","Decimal",11));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Con20",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("Con20"))
			{
				this._arraylist.Add("Con20");
			}
            if (!this._column_list.ContainsKey("Con20"))
			{
				this._column_list.Add("Con20","20尺柜数量");
			}            
			if(!this._list.ContainsKey("Con20"))
			{
				this._list.Add("Con20",new EvlaRa.DataLib.CTableColumn("Con20","","Int",12));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Con40",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("Con40"))
			{
				this._arraylist.Add("Con40");
			}
            if (!this._column_list.ContainsKey("Con40"))
			{
				this._column_list.Add("Con40","40尺柜数量");
			}            
			if(!this._list.ContainsKey("Con40"))
			{
				this._list.Add("Con40",new EvlaRa.DataLib.CTableColumn("Con40","","Int",13));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Con40HC",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("Con40HC"))
			{
				this._arraylist.Add("Con40HC");
			}
            if (!this._column_list.ContainsKey("Con40HC"))
			{
				this._column_list.Add("Con40HC","40尺高柜数量");
			}            
			if(!this._list.ContainsKey("Con40HC"))
			{
				this._list.Add("Con40HC",new EvlaRa.DataLib.CTableColumn("Con40HC","","Int",14));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Con45HC",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("Con45HC"))
			{
				this._arraylist.Add("Con45HC");
			}
            if (!this._column_list.ContainsKey("Con45HC"))
			{
				this._column_list.Add("Con45HC","45尺高柜数量");
			}            
			if(!this._list.ContainsKey("Con45HC"))
			{
				this._list.Add("Con45HC",new EvlaRa.DataLib.CTableColumn("Con45HC","","Int",15));
			}
			// SumKind is registered last, with SqlDbType.Char to match its char property.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SumKind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("SumKind"))
			{
				this._arraylist.Add("SumKind");
			}
            if (!this._column_list.ContainsKey("SumKind"))
			{
				this._column_list.Add("SumKind","明细自动合计");
			}            
			if(!this._list.ContainsKey("SumKind"))
			{
				// Position 16 is the last one. A member added after this block would take 17 and
				// would also need its own public property and backing field with the same name.
				this._list.Add("SumKind",new EvlaRa.DataLib.CTableColumn("SumKind","","Char",16));
			}
		}

        /// <summary>
        /// 返回该对象的一个实例。
        /// </summary>
        /// <returns>CPara_270160实例。</returns> 
		public static CPara_270160 Instance()
		{
			// The constructor is private, so this is the only way to get an instance from outside.
			// Each call builds a new object and reruns all sixteen registrations.
			return new CPara_270160();
		}
	}
}

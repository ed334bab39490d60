#region PowerDesigner信息
/*
 * 修改日期：2008-08-05
 * 描述：清单主表-参数类
 * 说明：工具生成，请勿修改！！！
 * */
#endregion 

using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient; 

using EvlaRa.DataLib;

namespace PelteVio.Bill
{
    /// <summary>
    /// 清单主表-参数类
    /// </summary>
    public class CPara_200050 : EvlaRa.DataLib.CParaBase
    {
	#region 变量定义

		/// <summary>
		/// Holds the values of one record as plain fields behind get/set properties, and on
		/// construction describes each of those properties to the collections it inherits from
		/// CParaBase. For every property, the private constructor does four things: it adds a
		/// ParaProperty carrying the name, direction and SqlDbType to _propertycollection; it
		/// appends the name to _arraylist; it maps the name to a display label in _column_list; and
		/// it maps the name to a CTableColumn in _list. Properties with a dictionary source (the
		/// country, place, transport-mode and customs fields) are also registered in
		/// _qurycollection through CQueryShowPara. The constructor is private, so Instance() is the
		/// only way to get an object, and each call builds a new one with new Hashtables and a new
		/// ArrayList. Values set through the properties stay in this object's fields; the shown
		/// code never writes them into the collections.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// _EditMode, _ShipID and the other int fields have no initialiser, so they start at 0, the
		/// C# default; an unset ShipID or DeclareID therefore reads as 0.
		/// </summary>
		private int _ShipID;

		/// <summary>
		/// String fields start as empty text rather than null, so reading a property that was never
		/// set yields "".
		/// </summary>
		private string _GetNo="";
		/// <summary>
		/// GetDates, EntryDate, ETD and ETA are kept as text with the default "1999-1-1", so an
		/// unset date still holds a concrete date-shaped value rather than empty text.
		/// </summary>
		private string _GetDates="1999-1-1";
		private string _EntryNo="";
		private string _EntryDate="1999-1-1";
		private string _TradeCountry="";
		private string _ConsumeCountry="";
		private string _EndCountry="";
		private string _BoatName="";
		private string _BoatNo="";
		private string _ETD="1999-1-1";
		private string _ETA="1999-1-1";
		private string _StartPlace="";
		private string _EndPlace="";
		private string _TransferPlace="";
		private string _TradeMode="";
		private string _TransMode="";
		private string _CarriageMode="";
		private string _SupplyPlace="";
		private string _Customs="";
		private string _LicenceNo="";
		private string _ContnerAndSealNo="";
		private string _DecideMemo="";
		private string _PassNo="";
		private string _AreaNo="";
		private int _DeclareID;
		private string _CheckListNo="";
		private string _OperatingUnit="";
		private string _IssueUnit="";
		private int _TrayNum;
		/// <summary>
		/// OperatingUnitID and IssueUnitID sit beside the text fields OperatingUnit and IssueUnit;
		/// the constructor registers each of the four separately, with its own parameter, label and
		/// column entry.
		/// </summary>
		private int _OperatingUnitID;
		private int _IssueUnitID;
		private int _ContainerNum;
		#endregion	

		#region 属性定义

		/// <summary>
		/// A pass-through property with no validation, so any int is accepted. The constructor
		/// registers it first, as an Int input parameter whose _column_list label is the text
		/// "int".
		/// </summary>
		public int EditMode
		{
			get{ return _EditMode;}
			set{ _EditMode = value;}
		}

		public int ShipID
		{
			get{ return _ShipID;}
			set{ _ShipID = value;}
		}


		public string GetNo
		{
			get{ return _GetNo;}
			set{ _GetNo = value;}
		}

		/// <summary>
		/// Accepts any string, including null or text that is not a date; nothing here checks it
		/// against the DateTime type registered for this name.
		/// </summary>
		public string GetDates
		{
			get{ return _GetDates;}
			set{ _GetDates = value;}
		}

		public string EntryNo
		{
			get{ return _EntryNo;}
			set{ _EntryNo = value;}
		}

		public string EntryDate
		{
			get{ return _EntryDate;}
			set{ _EntryDate = value;}
		}

		public string TradeCountry
		{
			get{ return _TradeCountry;}
			set{ _TradeCountry = value;}
		}

		public string ConsumeCountry
		{
			get{ return _ConsumeCountry;}
			set{ _ConsumeCountry = value;}
		}

		public string EndCountry
		{
			get{ return _EndCountry;}
			set{ _EndCountry = value;}
		}

		public string BoatName
		{
			get{ return _BoatName;}
			set{ _BoatName = value;}
		}

		public string BoatNo
		{
			get{ return _BoatNo;}
			set{ _BoatNo = value;}
		}

		public string ETD
		{
			get{ return _ETD;}
			set{ _ETD = value;}
		}

		public string ETA
		{
			get{ return _ETA;}
			set{ _ETA = value;}
		}

		public string StartPlace
		{
			get{ return _StartPlace;}
			set{ _StartPlace = value;}
		}

		public string EndPlace
		{
			get{ return _EndPlace;}
			set{ _EndPlace = value;}
		}

		public string TransferPlace
		{
			get{ return _TransferPlace;}
			set{ _TransferPlace = value;}
		}

		public string TradeMode
		{
			get{ return _TradeMode;}
			set{ _TradeMode = value;}
		}

		public string TransMode
		{
			get{ return _TransMode;}
			set{ _TransMode = value;}
		}

		public string CarriageMode
		{
			get{ return _CarriageMode;}
			set{ _CarriageMode = value;}
		}

		public string SupplyPlace
		{
			get{ return _SupplyPlace;}
			set{ _SupplyPlace = value;}
		}

		public string Customs
		{
			get{ return _Customs;}
			set{ _Customs = value;}
		}

		public string LicenceNo
		{
			get{ return _LicenceNo;}
			set{ _LicenceNo = value;}
		}

		/// <summary>
		/// The constructor keys its entries for this property with the same spelling,
		/// ContnerAndSealNo. Keep the property, the field and the four string keys identical so the
		/// property and its metadata stay under one name.
		/// </summary>
		public string ContnerAndSealNo
		{
			get{ return _ContnerAndSealNo;}
			set{ _ContnerAndSealNo = value;}
		}

		public string DecideMemo
		{
			get{ return _DecideMemo;}
			set{ _DecideMemo = value;}
		}

		public string PassNo
		{
			get{ return _PassNo;}
			set{ _PassNo = value;}
		}

		public string AreaNo
		{
			get{ return _AreaNo;}
			set{ _AreaNo = value;}
		}

		/// <summary>
		/// DeclareID is declared among the later fields but registered third in the constructor,
		/// right after ShipID, so its place in _arraylist does not follow declaration order.
		/// </summary>
		public int DeclareID
		{
			get{ return _DeclareID;}
			set{ _DeclareID = value;}
		}

		public string CheckListNo
		{
			get{ return _CheckListNo;}
			set{ _CheckListNo = value;}
		}

		public string OperatingUnit
		{
			get{ return _OperatingUnit;}
			set{ _OperatingUnit = value;}
		}

		public string IssueUnit
		{
			get{ return _IssueUnit;}
			set{ _IssueUnit = value;}
		}
		/// <summary>
		/// TrayNum, OperatingUnitID, IssueUnitID and ContainerNum accept any int, negative values
		/// included; none of these setters checks a range.
		/// </summary>
		public int TrayNum
		{
			get{ return _TrayNum;}
			set{ _TrayNum = value;}
		}
		public int OperatingUnitID
		{
			get{ return _OperatingUnitID;}
			set{ _OperatingUnitID = value;}
		}
		public int IssueUnitID
		{
			get{ return _IssueUnitID;}
			set{ _IssueUnitID = value;}
		}
		public int ContainerNum
		{
			get{ return _ContainerNum;}
			set{ _ContainerNum = value;}
		}

		#endregion	

		#region 构造函数
		/// <summary>
		/// Private, so objects come only from Instance(). It first binds the five inherited
		/// collections and then registers each property in a fixed order, which is the order
		/// _arraylist records.
		/// </summary>
		private CPara_200050()
		{
	// _propertycollection and _qurycollection come from their classes' Instance() factories, while
	// the three lookup tables below are created new for this object.
	_propertycollection=ParaPropertyCollection.Instance();
	_qurycollection=CQueryParaCollection.Instance();
	// _list maps a property name to its CTableColumn, _column_list maps it to a display label, and
	// _arraylist keeps the names in registration order.
	_list=new Hashtable();
	_column_list = new Hashtable();
	_arraylist = new ArrayList();
	
			// Each block follows the same pattern: add the ParaProperty unconditionally, then add
			// to _arraylist, _column_list and _list only if the name is absent. Hashtable.Add
			// throws ArgumentException on a duplicate key, so the ContainsKey checks stop a
			// repeated name from aborting the constructor.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","int");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// CTableColumn takes four arguments: the name, a dictionary source (empty when
				// there is none), the SQL type name as text, and an integer. Across the
				// constructor these integers mostly rise but are not unique; DecideMemo, PassNo
				// and ContnerAndSealNo all pass 29.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			
			// ShipID is the only property registered with ParameterDirection.InputOutput; every
			// other ParaProperty in this constructor is ParameterDirection.Input.
			_propertycollection.Add(new ParaProperty("ShipID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ShipID"))
			{
				_arraylist.Add("ShipID");
			}
			if(!_column_list.ContainsKey("ShipID"))
			{
				// _column_list labels are free text. For ShipID the label is "ID", while most
				// later entries carry a Chinese caption for the field.
				_column_list.Add("ShipID","ID");
			}
			if(!_list.ContainsKey("ShipID"))
			{
				_list.Add("ShipID",new CTableColumn("ShipID","","Int",2));
			}
			
			_propertycollection.Add(new ParaProperty("DeclareID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DeclareID"))
			{
				_arraylist.Add("DeclareID");
			}
			if(!_column_list.ContainsKey("DeclareID"))
			{
				_column_list.Add("DeclareID","单证报关主表ID");
			}
			if(!_list.ContainsKey("DeclareID"))
			{
				_list.Add("DeclareID",new CTableColumn("DeclareID","","Int",3));
			}
			
			_propertycollection.Add(new ParaProperty("GetNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GetNo"))
			{
				_arraylist.Add("GetNo");
			}
			if(!_column_list.ContainsKey("GetNo"))
			{
				_column_list.Add("GetNo","提单号");
			}
			if(!_list.ContainsKey("GetNo"))
			{
				_list.Add("GetNo",new CTableColumn("GetNo","","VarChar",4));
			}
			
			// GetDates is the first of four properties registered as SqlDbType.DateTime, with
			// EntryDate, ETD and ETA, although their fields hold strings; its CTableColumn type
			// text is "DateTime" to match.
			_propertycollection.Add(new ParaProperty("GetDates",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("GetDates"))
			{
				_arraylist.Add("GetDates");
			}
			if(!_column_list.ContainsKey("GetDates"))
			{
				_column_list.Add("GetDates","提单日期");
			}
			if(!_list.ContainsKey("GetDates"))
			{
				_list.Add("GetDates",new CTableColumn("GetDates","","DateTime",5));
			}
			
			_propertycollection.Add(new ParaProperty("EntryNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("EntryNo"))
			{
				_arraylist.Add("EntryNo");
			}
			if(!_column_list.ContainsKey("EntryNo"))
			{
				_column_list.Add("EntryNo","报关单号");
			}
			if(!_list.ContainsKey("EntryNo"))
			{
				_list.Add("EntryNo",new CTableColumn("EntryNo","","VarChar",6));
			}
			
			_propertycollection.Add(new ParaProperty("EntryDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("EntryDate"))
			{
				_arraylist.Add("EntryDate");
			}
			if(!_column_list.ContainsKey("EntryDate"))
			{
				_column_list.Add("EntryDate","报关日期");
			}
			if(!_list.ContainsKey("EntryDate"))
			{
				_list.Add("EntryDate",new CTableColumn("EntryDate","","DateTime",7));
			}
			
			_propertycollection.Add(new ParaProperty("TradeCountry",ParameterDirection.Input,SqlDbType.VarChar));
			// Dictionary-backed properties get an extra CQueryShowPara entry, built from a
			// CTableColumn with the same arguments as the one later stored in _list, here with
			// source "DictCountry". Each `new` makes a separate CTableColumn object.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TradeCountry","DictCountry","VarChar",8)));
			if(!_arraylist.Contains("TradeCountry"))
			{
				_arraylist.Add("TradeCountry");
			}
			if(!_column_list.ContainsKey("TradeCountry"))
			{
				_column_list.Add("TradeCountry","贸易国");
			}
			if(!_list.ContainsKey("TradeCountry"))
			{
				_list.Add("TradeCountry",new CTableColumn("TradeCountry","DictCountry","VarChar",8));
			}
			
			_propertycollection.Add(new ParaProperty("ConsumeCountry",ParameterDirection.Input,SqlDbType.VarChar));
			// ConsumeCountry and EndCountry reuse the DictCountry source, so all three country
			// fields pass the same source name.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ConsumeCountry","DictCountry","VarChar",9)));
			if(!_arraylist.Contains("ConsumeCountry"))
			{
				_arraylist.Add("ConsumeCountry");
			}
			if(!_column_list.ContainsKey("ConsumeCountry"))
			{
				_column_list.Add("ConsumeCountry","消费国");
			}
			if(!_list.ContainsKey("ConsumeCountry"))
			{
				_list.Add("ConsumeCountry",new CTableColumn("ConsumeCountry","DictCountry","VarChar",9));
			}
			
			_propertycollection.Add(new ParaProperty("EndCountry",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndCountry","DictCountry","VarChar",10)));
			if(!_arraylist.Contains("EndCountry"))
			{
				_arraylist.Add("EndCountry");
			}
			if(!_column_list.ContainsKey("EndCountry"))
			{
				_column_list.Add("EndCountry","运抵国");
			}
			if(!_list.ContainsKey("EndCountry"))
			{
				_list.Add("EndCountry",new CTableColumn("EndCountry","DictCountry","VarChar",10));
			}
			
			_propertycollection.Add(new ParaProperty("BoatName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BoatName"))
			{
				_arraylist.Add("BoatName");
			}
			if(!_column_list.ContainsKey("BoatName"))
			{
				_column_list.Add("BoatName","船名");
			}
			if(!_list.ContainsKey("BoatName"))
			{
				_list.Add("BoatName",new CTableColumn("BoatName","","VarChar",11));
			}
			
			_propertycollection.Add(new ParaProperty("BoatNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BoatNo"))
			{
				_arraylist.Add("BoatNo");
			}
			if(!_column_list.ContainsKey("BoatNo"))
			{
				_column_list.Add("BoatNo","船次");
			}
			if(!_list.ContainsKey("BoatNo"))
			{
				_list.Add("BoatNo",new CTableColumn("BoatNo","","VarChar",12));
			}
			
			_propertycollection.Add(new ParaProperty("ETD",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("ETD"))
			{
				_arraylist.Add("ETD");
			}
			if(!_column_list.ContainsKey("ETD"))
			{
				_column_list.Add("ETD","开船日期ETD");
			}
			if(!_list.ContainsKey("ETD"))
			{
				_list.Add("ETD",new CTableColumn("ETD","","DateTime",13));
			}
			
			_propertycollection.Add(new ParaProperty("ETA",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("ETA"))
			{
				_arraylist.Add("ETA");
			}
			if(!_column_list.ContainsKey("ETA"))
			{
				_column_list.Add("ETA","到达日期ETA");
			}
			if(!_list.ContainsKey("ETA"))
			{
				_list.Add("ETA",new CTableColumn("ETA","","DateTime",14));
			}
			
			_propertycollection.Add(new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));
			// StartPlace uses DictStartPlace, while EndPlace and TransferPlace both pass
			// DictEndPlace.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",15)));
			if(!_arraylist.Contains("StartPlace"))
			{
				_arraylist.Add("StartPlace");
			}
			if(!_column_list.ContainsKey("StartPlace"))
			{
				_column_list.Add("StartPlace","起运地");
			}
			if(!_list.ContainsKey("StartPlace"))
			{
				_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",15));
			}
			
			_propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",16)));
			if(!_arraylist.Contains("EndPlace"))
			{
				_arraylist.Add("EndPlace");
			}
			if(!_column_list.ContainsKey("EndPlace"))
			{
				_column_list.Add("EndPlace","目的地");
			}
			if(!_list.ContainsKey("EndPlace"))
			{
				_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",16));
			}
			
			_propertycollection.Add(new ParaProperty("TransferPlace",ParameterDirection.Input,SqlDbType.VarChar));
			// TransferPlace reuses DictEndPlace rather than having a source of its own.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransferPlace","DictEndPlace","VarChar",17)));
			if(!_arraylist.Contains("TransferPlace"))
			{
				_arraylist.Add("TransferPlace");
			}
			if(!_column_list.ContainsKey("TransferPlace"))
			{
				_column_list.Add("TransferPlace","转运地");
			}
			if(!_list.ContainsKey("TransferPlace"))
			{
				_list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",17));
			}
			
			// TradeMode has no dictionary source and no _qurycollection entry, unlike TransMode
			// just after it. Giving it one would take the extra CQueryShowPara line plus a
			// non-empty source in both CTableColumn calls.
			_propertycollection.Add(new ParaProperty("TradeMode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TradeMode"))
			{
				_arraylist.Add("TradeMode");
			}
			if(!_column_list.ContainsKey("TradeMode"))
			{
				_column_list.Add("TradeMode","贸易方式");
			}
			if(!_list.ContainsKey("TradeMode"))
			{
				_list.Add("TradeMode",new CTableColumn("TradeMode","","VarChar",18));
			}
			
			_propertycollection.Add(new ParaProperty("TransMode",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransMode","DictTransMode","VarChar",19)));
			if(!_arraylist.Contains("TransMode"))
			{
				_arraylist.Add("TransMode");
			}
			if(!_column_list.ContainsKey("TransMode"))
			{
				_column_list.Add("TransMode","运输方式");
			}
			if(!_list.ContainsKey("TransMode"))
			{
				_list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",19));
			}
			
			_propertycollection.Add(new ParaProperty("CarriageMode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CarriageMode"))
			{
				_arraylist.Add("CarriageMode");
			}
			if(!_column_list.ContainsKey("CarriageMode"))
			{
				_column_list.Add("CarriageMode","运费支付");
			}
			if(!_list.ContainsKey("CarriageMode"))
			{
				_list.Add("CarriageMode",new CTableColumn("CarriageMode","","VarChar",20));
			}
			
			_propertycollection.Add(new ParaProperty("SupplyPlace",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SupplyPlace"))
			{
				_arraylist.Add("SupplyPlace");
			}
			if(!_column_list.ContainsKey("SupplyPlace"))
			{
				_column_list.Add("SupplyPlace","货源地");
			}
			if(!_list.ContainsKey("SupplyPlace"))
			{
				_list.Add("SupplyPlace",new CTableColumn("SupplyPlace","","VarChar",21));
			}
			
			_propertycollection.Add(new ParaProperty("Customs",ParameterDirection.Input,SqlDbType.VarChar));
			// Customs passes 27 where the previous entry, SupplyPlace, passed 21, so the integers
			// skip values as well as repeat them.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Customs","DictCustomsArea","VarChar",27)));
			if(!_arraylist.Contains("Customs"))
			{
				_arraylist.Add("Customs");
			}
			if(!_column_list.ContainsKey("Customs"))
			{
				_column_list.Add("Customs","关区");
			}
			if(!_list.ContainsKey("Customs"))
			{
				_list.Add("Customs",new CTableColumn("Customs","DictCustomsArea","VarChar",27));
			}
			
			_propertycollection.Add(new ParaProperty("LicenceNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("LicenceNo"))
			{
				_arraylist.Add("LicenceNo");
			}
			if(!_column_list.ContainsKey("LicenceNo"))
			{
				_column_list.Add("LicenceNo","许可证号");
			}
			if(!_list.ContainsKey("LicenceNo"))
			{
				_list.Add("LicenceNo",new CTableColumn("LicenceNo","","VarChar",28));
			}
			
			_propertycollection.Add(new ParaProperty("ContnerAndSealNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ContnerAndSealNo"))
			{
				_arraylist.Add("ContnerAndSealNo");
			}
			if(!_column_list.ContainsKey("ContnerAndSealNo"))
			{
				_column_list.Add("ContnerAndSealNo","箱号/封号");
			}
			if(!_list.ContainsKey("ContnerAndSealNo"))
			{
				_list.Add("ContnerAndSealNo",new CTableColumn("ContnerAndSealNo","","VarChar",29));
			}
			
			_propertycollection.Add(new ParaProperty("DecideMemo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("DecideMemo"))
			{
				_arraylist.Add("DecideMemo");
			}
			if(!_column_list.ContainsKey("DecideMemo"))
			{
				_column_list.Add("DecideMemo","订舱要求");
			}
			if(!_list.ContainsKey("DecideMemo"))
			{
				_list.Add("DecideMemo",new CTableColumn("DecideMemo","","VarChar",29));
			}
			
			_propertycollection.Add(new ParaProperty("PassNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("PassNo"))
			{
				_arraylist.Add("PassNo");
			}
			if(!_column_list.ContainsKey("PassNo"))
			{
				_column_list.Add("PassNo","批准文号");
			}
			if(!_list.ContainsKey("PassNo"))
			{
				_list.Add("PassNo",new CTableColumn("PassNo","","VarChar",29));
			}
			
			_propertycollection.Add(new ParaProperty("AreaNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("AreaNo"))
			{
				_arraylist.Add("AreaNo");
			}
			if(!_column_list.ContainsKey("AreaNo"))
			{
				_column_list.Add("AreaNo","产地证号");
			}
			if(!_list.ContainsKey("AreaNo"))
			{
				_list.Add("AreaNo",new CTableColumn("AreaNo","","VarChar",30));
			}
			
			// From here the int properties TrayNum, OperatingUnitID, IssueUnitID and ContainerNum
			// are registered, before the last three VarChar properties. TrayNum shares 30 with
			// AreaNo, and ContainerNum shares 32 with IssueUnitID.
			_propertycollection.Add(new ParaProperty("TrayNum",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("TrayNum"))
			{
				_arraylist.Add("TrayNum");
			}
			if(!_column_list.ContainsKey("TrayNum"))
			{
				_column_list.Add("TrayNum","托盘数量");
			}
			if(!_list.ContainsKey("TrayNum"))
			{
				_list.Add("TrayNum",new CTableColumn("TrayNum","","Int",30));
			}
			
			_propertycollection.Add(new ParaProperty("OperatingUnitID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("OperatingUnitID"))
			{
				_arraylist.Add("OperatingUnitID");
			}
			if(!_column_list.ContainsKey("OperatingUnitID"))
			{
				_column_list.Add("OperatingUnitID","经营单位ID");
			}
			if(!_list.ContainsKey("OperatingUnitID"))
			{
				_list.Add("OperatingUnitID",new CTableColumn("OperatingUnitID","","Int",31));
			}
			
			_propertycollection.Add(new ParaProperty("IssueUnitID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("IssueUnitID"))
			{
				_arraylist.Add("IssueUnitID");
			}
			if(!_column_list.ContainsKey("IssueUnitID"))
			{
				_column_list.Add("IssueUnitID","发货单位ID");
			}
			if(!_list.ContainsKey("IssueUnitID"))
			{
				_list.Add("IssueUnitID",new CTableColumn("IssueUnitID","","Int",32));
			}
			
			_propertycollection.Add(new ParaProperty("ContainerNum",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ContainerNum"))
			{
				_arraylist.Add("ContainerNum");
			}
			if(!_column_list.ContainsKey("ContainerNum"))
			{
				_column_list.Add("ContainerNum","集装箱数量");
			}
			if(!_list.ContainsKey("ContainerNum"))
			{
				_list.Add("ContainerNum",new CTableColumn("ContainerNum","","Int",32));
			}
			
			// CheckListNo, OperatingUnit and IssueUnit are registered last even though their
			// fields are declared before TrayNum, so these three names end _arraylist.
			_propertycollection.Add(new ParaProperty("CheckListNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CheckListNo"))
			{
				_arraylist.Add("CheckListNo");
			}
			if(!_column_list.ContainsKey("CheckListNo"))
			{
				_column_list.Add("CheckListNo","核销单号");
			}
			if(!_list.ContainsKey("CheckListNo"))
			{
				_list.Add("CheckListNo",new CTableColumn("CheckListNo","","VarChar",33));
			}
			
			_propertycollection.Add(new ParaProperty("OperatingUnit",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OperatingUnit"))
			{
				_arraylist.Add("OperatingUnit");
			}
			if(!_column_list.ContainsKey("OperatingUnit"))
			{
				_column_list.Add("OperatingUnit","经营单位");
			}
			if(!_list.ContainsKey("OperatingUnit"))
			{
				_list.Add("OperatingUnit",new CTableColumn("OperatingUnit","","VarChar",33));
			}
			
			_propertycollection.Add(new ParaProperty("IssueUnit",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("IssueUnit"))
			{
				_arraylist.Add("IssueUnit");
			}
			if(!_column_list.ContainsKey("IssueUnit"))
			{
				_column_list.Add("IssueUnit","发货单位");
			}
			if(!_list.ContainsKey("IssueUnit"))
			{
				_list.Add("IssueUnit",new CTableColumn("IssueUnit","","VarChar",34));
			}
		}
		#endregion

		/// <summary>
		 /// 获取“清单主表-参数类”的实例化对象
		 /// </summary>
		 /// <returns>“清单主表-参数类”的实例化对象</returns>
		public static CPara_200050 Instance()
		{
			// Each call runs the private constructor again and returns a new object whose fields
			// hold their defaults; nothing is cached here.
			return new CPara_200050();
		}
    }
}

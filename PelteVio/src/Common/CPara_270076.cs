/*
 * Holds one record of 24 fields as typed properties and, in its constructor, describes each field
 * to the EvlaRa.DataLib base class in four ways: a SQL parameter with a direction and SqlDbType, a
 * name in an ordered list, a display caption, and a CTableColumn with a type name and an ordinal
 * from 1 to 24. Callers can get an object only through Instance, which runs that registration
 * before any property can be set. String fields start as empty strings and the two flag fields
 * start as the character '0', so an object read before any assignment returns those values rather
 * than null.
 */
namespace PelteVio.Common {
	using System;

	/// <summary>
	/// The constructor fills the inherited fields _propertycollection, _qurycollection, _list,
	/// _column_list and _arraylist; none of them is declared in this class.
	/// </summary>
	public class CPara_270076 : EvlaRa.DataLib.CParaBase {
		#region increase property
		//标准列属性
		private string  _TiDanHeadPeople="";
		/// <summary>
		/// Like the field above, these string backing fields start as "" rather than null, so each
		/// property returns an empty string until a caller assigns something else.
		/// </summary>
		private string  _TiDanNotifier="";
		private string  _ProductAddrCertMan="";
		private string  _InvoiceOutMan="";
		private string  _InvoiceAddr="";
		private string  _InvoiceHeader="";
		private string  _invoiceheaderaddr="";
		private string  _FactGeterHead="";
		private string  _SenderHead="";
		private string  _FarerHead="";
		#endregion

		//标准列属性
		#region properties declare
        private int _EditMode;
		/// <summary>
		/// EditMode is registered first, as Int with ordinal 1 and direction Input, and is handled
		/// like every other field here: this class stores the value and does not interpret it.
		/// </summary>
		public int EditMode
		{
			set {_EditMode = value;}
			get{return _EditMode;}
		}
        private int _ID;
		public int ID
		{
			set {_ID = value;}
			get{return _ID;}
		}
		private int _MainID;
		public int MainID
		{
			set {_MainID = value;}
			get{return _MainID;}
		}
		private int _ModuleID;
		public int ModuleID
		{
			set {_ModuleID = value;}
			get{return _ModuleID;}
		}
		//标准列属性
		public string TiDanHeadPeople
		{
			set {_TiDanHeadPeople = value;}
			get{return _TiDanHeadPeople;}
		}
		//标准列属性
		public string TiDanNotifier
		{
			set {_TiDanNotifier = value;}
			get{return _TiDanNotifier;}
		}
		//标准列属性
		public string ProductAddrCertMan
		{
			set {_ProductAddrCertMan = value;}
			get{return _ProductAddrCertMan;}
		}
		//标准列属性
		public string InvoiceOutMan
		{
			set {_InvoiceOutMan = value;}
			get{return _InvoiceOutMan;}
		}
		//标准列属性
		public string InvoiceAddr
		{
			set {_InvoiceAddr = value;}
			get{return _InvoiceAddr;}
		}
		//标准列属性
		public string InvoiceHeader
		{
			set {_InvoiceHeader = value;}
			get{return _InvoiceHeader;}
		}
		//标准列属性
		public string invoiceheaderaddr
		{
			set {_invoiceheaderaddr = value;}
			get{return _invoiceheaderaddr;}
		}
		//标准列属性
		public string FactGeterHead
		{
			set {_FactGeterHead = value;}
			get{return _FactGeterHead;}
		}
		//标准列属性
		public string SenderHead
		{
			set {_SenderHead = value;}
			get{return _SenderHead;}
		}
		//标准列属性
		public string FarerHead
		{
			set {_FarerHead = value;}
			get{return _FarerHead;}
		}
        /// <summary>
        /// These four Int fields come after the ten string fields in registration order and take
        /// ordinals 15 to 18.
        /// </summary>
        private int _TiDanHeadPeoplekind;
		public int TiDanHeadPeoplekind
		{
			set {_TiDanHeadPeoplekind = value;}
			get{return _TiDanHeadPeoplekind;}
		}
        private int _TiDanNotifierkind;
		public int TiDanNotifierkind
		{
			set {_TiDanNotifierkind = value;}
			get{return _TiDanNotifierkind;}
		}
        private int _ProductAddrCertMankind;
		public int ProductAddrCertMankind
		{
			set {_ProductAddrCertMankind = value;}
			get{return _ProductAddrCertMankind;}
		}
        private int _SenderHeadkind;
		public int SenderHeadkind
		{
			set {_SenderHeadkind = value;}
			get{return _SenderHeadkind;}
		}
        /// <summary>
        /// FinalCustId is an int registered as SqlDbType.Int, unlike FinalCustAddr further down,
        /// which is a VarChar string.
        /// </summary>
        private int _FinalCustId;
		public int FinalCustId
		{
			set {_FinalCustId = value;}
			get{return _FinalCustId;}
		}
		/// <summary>
		/// This char flag defaults to '0' and is registered as SqlDbType.Char with the type string
		/// "Char"; the property accepts any character, because the shown code checks nothing.
		/// </summary>
		private char _IsTemplate='0';
		public char IsTemplate
		{
			set {_IsTemplate = value;}
			get{return _IsTemplate;}
		}
		private string  _TemplateName="";
		public string TemplateName
		{
			set {_TemplateName = value;}
			get{return _TemplateName;}
		}
		/// <summary>
		/// Like IsTemplate, this is a char flag that defaults to '0' and is sent as SqlDbType.Char.
		/// </summary>
		private char _IsDefaultTemplate='0';
		public char IsDefaultTemplate
		{
			set {_IsDefaultTemplate = value;}
			get{return _IsDefaultTemplate;}
		}
		private string  _FinalCustAddr="";
		public string FinalCustAddr
		{
			set {_FinalCustAddr = value;}
			get{return _FinalCustAddr;}
		}
		private int _CustID;
		public int CustID
		{
			set {_CustID = value;}
			get{return _CustID;}
		}
		#endregion

		#region constructor

		/// <summary>
		/// The constructor is private, so Instance is the only way to create an object. Each block
		/// below registers one field in the same four steps. The Contains and ContainsKey guards
		/// exist because Hashtable.Add throws ArgumentException when a key is already present. Here
		/// the collections are new and every key is distinct, so each guard passes.
		/// </summary>
		private CPara_270076()
 		{

			// These two collections come from factory methods rather than new. Whether they are
			// shared between objects depends on those methods, not on this class.
			_propertycollection =EvlaRa.DataLib.ParaPropertyCollection.Instance();
			
			_qurycollection =	EvlaRa.DataLib.CQueryParaCollection.Instance();
			// These three are new for each object. _list maps each field name to its CTableColumn,
			// _column_list maps each field name to its Chinese caption, and _arraylist keeps the
			// names in the order they are registered.
			_list = new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

			 // The pattern repeats for every field. First the parameter name, direction and
			 // SqlDbType go in. Then the name goes into the ordered list and the caption is added.
			 // Last comes a CTableColumn whose third argument repeats the SqlDbType name as text
			 // and whose fourth is the ordinal, here 1.
			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("EditMode"))
				{
					_arraylist.Add("EditMode");
				}
				if (!_column_list.ContainsKey("EditMode"))
				{
					_column_list.Add("EditMode","操作类型");
				}
			if (!_list.ContainsKey("EditMode")){_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));}

			 // ID is the only field registered with ParameterDirection.InputOutput, so it is the
			 // one parameter through which a database command can hand a value back. If nothing is
			 // set, the int default 0 is sent.
			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("ID"))
				{
					_arraylist.Add("ID");
				}
				if (!_column_list.ContainsKey("ID"))
				{
					_column_list.Add("ID","自动编号");
				}
			if (!_list.ContainsKey("ID")){_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MainID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("MainID"))
				{
					_arraylist.Add("MainID");
				}
				if (!_column_list.ContainsKey("MainID"))
				{
					_column_list.Add("MainID","主表ID");
				}
			if (!_list.ContainsKey("MainID")){_list.Add("MainID",new EvlaRa.DataLib.CTableColumn("MainID","","Int",3));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("ModuleID"))
				{
					_arraylist.Add("ModuleID");
				}
				if (!_column_list.ContainsKey("ModuleID"))
				{
					_column_list.Add("ModuleID","模块ID");
				}
			if (!_list.ContainsKey("ModuleID")){_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",4));}

			 // TiDanHeadPeople is the first of ten string fields, ordinals 5 to 14, each
			 // registered as SqlDbType.VarChar with the type string "VarChar".
			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TiDanHeadPeople",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("TiDanHeadPeople"))
				{
					_arraylist.Add("TiDanHeadPeople");
				}
				if (!_column_list.ContainsKey("TiDanHeadPeople"))
				{
					_column_list.Add("TiDanHeadPeople","提单抬头人");
				}
			if (!_list.ContainsKey("TiDanHeadPeople")){_list.Add("TiDanHeadPeople",new EvlaRa.DataLib.CTableColumn("TiDanHeadPeople","","VarChar",5));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TiDanNotifier",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("TiDanNotifier"))
				{
					_arraylist.Add("TiDanNotifier");
				}
				if (!_column_list.ContainsKey("TiDanNotifier"))
				{
					_column_list.Add("TiDanNotifier","提单通知人");
				}
			if (!_list.ContainsKey("TiDanNotifier")){_list.Add("TiDanNotifier",new EvlaRa.DataLib.CTableColumn("TiDanNotifier","","VarChar",6));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductAddrCertMan",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("ProductAddrCertMan"))
				{
					_arraylist.Add("ProductAddrCertMan");
				}
				if (!_column_list.ContainsKey("ProductAddrCertMan"))
				{
					_column_list.Add("ProductAddrCertMan","产地证收货人");
				}
			if (!_list.ContainsKey("ProductAddrCertMan")){_list.Add("ProductAddrCertMan",new EvlaRa.DataLib.CTableColumn("ProductAddrCertMan","","VarChar",7));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoiceOutMan",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("InvoiceOutMan"))
				{
					_arraylist.Add("InvoiceOutMan");
				}
				if (!_column_list.ContainsKey("InvoiceOutMan"))
				{
					_column_list.Add("InvoiceOutMan","发票出票人");
				}
			if (!_list.ContainsKey("InvoiceOutMan")){_list.Add("InvoiceOutMan",new EvlaRa.DataLib.CTableColumn("InvoiceOutMan","","VarChar",8));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoiceAddr",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("InvoiceAddr"))
				{
					_arraylist.Add("InvoiceAddr");
				}
				if (!_column_list.ContainsKey("InvoiceAddr"))
				{
					_column_list.Add("InvoiceAddr","发票出票人地址");
				}
			if (!_list.ContainsKey("InvoiceAddr")){_list.Add("InvoiceAddr",new EvlaRa.DataLib.CTableColumn("InvoiceAddr","","VarChar",9));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoiceHeader",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("InvoiceHeader"))
				{
					_arraylist.Add("InvoiceHeader");
				}
				if (!_column_list.ContainsKey("InvoiceHeader"))
				{
					_column_list.Add("InvoiceHeader","发票抬头人");
				}
			if (!_list.ContainsKey("InvoiceHeader")){_list.Add("InvoiceHeader",new EvlaRa.DataLib.CTableColumn("InvoiceHeader","","VarChar",10));}

			 // The key here is lower-case, matching the property's own name. Every block names its
			 // field only by string, so if a property is renamed, its strings here must change
			 // with it or the two will no longer match.
			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("invoiceheaderaddr",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("invoiceheaderaddr"))
				{
					_arraylist.Add("invoiceheaderaddr");
				}
				if (!_column_list.ContainsKey("invoiceheaderaddr"))
				{
					_column_list.Add("invoiceheaderaddr","发票抬头人地址");
				}
			if (!_list.ContainsKey("invoiceheaderaddr")){_list.Add("invoiceheaderaddr",new EvlaRa.DataLib.CTableColumn("invoiceheaderaddr","","VarChar",11));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FactGeterHead",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("FactGeterHead"))
				{
					_arraylist.Add("FactGeterHead");
				}
				if (!_column_list.ContainsKey("FactGeterHead"))
				{
					_column_list.Add("FactGeterHead","实际收货人抬头");
				}
			if (!_list.ContainsKey("FactGeterHead")){_list.Add("FactGeterHead",new EvlaRa.DataLib.CTableColumn("FactGeterHead","","VarChar",12));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SenderHead",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("SenderHead"))
				{
					_arraylist.Add("SenderHead");
				}
				if (!_column_list.ContainsKey("SenderHead"))
				{
					_column_list.Add("SenderHead","发货人抬头");
				}
			if (!_list.ContainsKey("SenderHead")){_list.Add("SenderHead",new EvlaRa.DataLib.CTableColumn("SenderHead","","VarChar",13));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FarerHead",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("FarerHead"))
				{
					_arraylist.Add("FarerHead");
				}
				if (!_column_list.ContainsKey("FarerHead"))
				{
					_column_list.Add("FarerHead","运费发票抬头");
				}
			if (!_list.ContainsKey("FarerHead")){_list.Add("FarerHead",new EvlaRa.DataLib.CTableColumn("FarerHead","","VarChar",14));}

			 // The four Int fields start here with ordinal 15 and go up by one in the order they
			 // are declared.
			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TiDanHeadPeoplekind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("TiDanHeadPeoplekind"))
				{
					_arraylist.Add("TiDanHeadPeoplekind");
				}
				if (!_column_list.ContainsKey("TiDanHeadPeoplekind"))
				{
					_column_list.Add("TiDanHeadPeoplekind","提单抬头人类型");
				}
			if (!_list.ContainsKey("TiDanHeadPeoplekind")){_list.Add("TiDanHeadPeoplekind",new EvlaRa.DataLib.CTableColumn("TiDanHeadPeoplekind","","Int",15));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TiDanNotifierkind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("TiDanNotifierkind"))
				{
					_arraylist.Add("TiDanNotifierkind");
				}
				if (!_column_list.ContainsKey("TiDanNotifierkind"))
				{
					_column_list.Add("TiDanNotifierkind","提单通知人类型");
				}
			if (!_list.ContainsKey("TiDanNotifierkind")){_list.Add("TiDanNotifierkind",new EvlaRa.DataLib.CTableColumn("TiDanNotifierkind","","Int",16));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductAddrCertMankind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("ProductAddrCertMankind"))
				{
					_arraylist.Add("ProductAddrCertMankind");
				}
				if (!_column_list.ContainsKey("ProductAddrCertMankind"))
				{
					_column_list.Add("ProductAddrCertMankind","产地证收货人类型");
				}
			if (!_list.ContainsKey("ProductAddrCertMankind")){_list.Add("ProductAddrCertMankind",new EvlaRa.DataLib.CTableColumn("ProductAddrCertMankind","","Int",17));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SenderHeadkind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("SenderHeadkind"))
				{
					_arraylist.Add("SenderHeadkind");
				}
				if (!_column_list.ContainsKey("SenderHeadkind"))
				{
					_column_list.Add("SenderHeadkind","发货人抬头类型");
				}
			if (!_list.ContainsKey("SenderHeadkind")){_list.Add("SenderHeadkind",new EvlaRa.DataLib.CTableColumn("SenderHeadkind","","Int",18));}

			 // FinalCustId takes ordinal 19, right after the last Int field registered above.
			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FinalCustId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("FinalCustId"))
				{
					_arraylist.Add("FinalCustId");
				}
				if (!_column_list.ContainsKey("FinalCustId"))
				{
					_column_list.Add("FinalCustId","最终客户");
				}
			if (!_list.ContainsKey("FinalCustId")){_list.Add("FinalCustId",new EvlaRa.DataLib.CTableColumn("FinalCustId","","Int",19));}

			 // The two flag fields use SqlDbType.Char and the type string "Char", which matches
			 // their char properties and '0' defaults.
			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsTemplate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			 if (!_arraylist.Contains("IsTemplate"))
				{
					_arraylist.Add("IsTemplate");
				}
				if (!_column_list.ContainsKey("IsTemplate"))
				{
					_column_list.Add("IsTemplate","是否为模板");
				}
			if (!_list.ContainsKey("IsTemplate")){_list.Add("IsTemplate",new EvlaRa.DataLib.CTableColumn("IsTemplate","","Char",20));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TemplateName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("TemplateName"))
				{
					_arraylist.Add("TemplateName");
				}
				if (!_column_list.ContainsKey("TemplateName"))
				{
					_column_list.Add("TemplateName","模板名称");
				}
			if (!_list.ContainsKey("TemplateName")){_list.Add("TemplateName",new EvlaRa.DataLib.CTableColumn("TemplateName","","VarChar",21));}

			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsDefaultTemplate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			 if (!_arraylist.Contains("IsDefaultTemplate"))
				{
					_arraylist.Add("IsDefaultTemplate");
				}
				if (!_column_list.ContainsKey("IsDefaultTemplate"))
				{
					_column_list.Add("IsDefaultTemplate","是否为默认模板");
				}
			if (!_list.ContainsKey("IsDefaultTemplate")){_list.Add("IsDefaultTemplate",new EvlaRa.DataLib.CTableColumn("IsDefaultTemplate","","Char",22));}

			 // FinalCustAddr is the last VarChar field, with ordinal 23.
			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FinalCustAddr",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("FinalCustAddr"))
				{
					_arraylist.Add("FinalCustAddr");
				}
				if (!_column_list.ContainsKey("FinalCustAddr"))
				{
					_column_list.Add("FinalCustAddr","最终客户地址");
				}
			if (!_list.ContainsKey("FinalCustAddr")){_list.Add("FinalCustAddr",new EvlaRa.DataLib.CTableColumn("FinalCustAddr","","VarChar",23));}

			 // CustID is the last registration, with ordinal 24. A new field would take ordinal 25
			 // and need all four steps, plus a property and backing field above.
			 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("CustID"))
				{
					_arraylist.Add("CustID");
				}
				if (!_column_list.ContainsKey("CustID"))
				{
					_column_list.Add("CustID","客户ID");
				}
			if (!_list.ContainsKey("CustID")){_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",24));}

		}
		
		#endregion

		#region instance
		/// <summary>
		/// Each call builds a new object, so _list, _column_list and _arraylist and all property
		/// values belong to that one object alone.
		/// </summary>
		public static CPara_270076 Instance()
		{
			return new CPara_270076();
		}

		#endregion
	} // end class

} // end namespace

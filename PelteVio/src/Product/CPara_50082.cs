/*
 * Holds one customer-related record as typed properties and describes the same 22 fields as
 * parameters for a data-library base class. The properties cover a product link, customer codes
 * and names, address and contact numbers, region, bank, source, business type, grade, group type,
 * operator code and remark. The private constructor registers every field, in declaration order,
 * in four structures keyed by the same name string: a typed parameter with its direction, an
 * ordered name list, a name-to-caption map and a name-to-column map. Callers obtain objects only
 * through Instance() and then assign the properties.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Product
{
	/// <summary>
	/// The collections filled in the constructor (_propertycollection, _qurycollection, _list,
	/// _column_list and _arraylist) are inherited from CParaBase; this class declares none of them.
	/// </summary>
	public class CPara_50082 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Defaults to 0. It is registered as an Input Int parameter, and its caption in
		/// _column_list is simply its own name.
		/// </summary>
		private int _EditMode = 0;
		public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value;
			}
		}
		/// <summary>
		/// This is the only one of the 22 registered fields given ParameterDirection.InputOutput;
		/// the other 21 are Input. Nothing in this class copies a returned value back into the
		/// property.
		/// </summary>
		private int _ID = 0;
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}
		private int _ProductID = 0;
		public int ProductID
		{
			get
			{
				return _ProductID;
			}
			set
			{
				_ProductID = value;
			}
		}
		private int _CustID = 0;
		public int CustID
		{
			get
			{
				return _CustID;
			}
			set
			{
				_CustID = value;
			}
		}
		/// <summary>
		/// Every string property starts as "" rather than null, so a freshly created object reads
		/// as empty text for each VarChar parameter. The setters store whatever they are given,
		/// null included, without checks.
		/// </summary>
		private string _CustNo="";
		public string CustNo
		{
			get
			{
				return _CustNo;
			}
			set
			{
				_CustNo = value;
			}
		}
		private string _Shortname="";
		public string Shortname
		{
			get
			{
				return _Shortname;
			}
			set
			{
				_Shortname = value;
			}
		}
		private string _CustName="";
		public string CustName
		{
			get
			{
				return _CustName;
			}
			set
			{
				_CustName = value;
			}
		}
		private string _Address="";
		public string Address
		{
			get
			{
				return _Address;
			}
			set
			{
				_Address = value;
			}
		}
		private string _ZipCode="";
		public string ZipCode
		{
			get
			{
				return _ZipCode;
			}
			set
			{
				_ZipCode = value;
			}
		}
		private string _TelNo="";
		public string TelNo
		{
			get
			{
				return _TelNo;
			}
			set
			{
				_TelNo = value;
			}
		}
		private string _FaxNo="";
		public string FaxNo
		{
			get
			{
				return _FaxNo;
			}
			set
			{
				_FaxNo = value;
			}
		}
		private string _Country="";
		public string Country
		{
			get
			{
				return _Country;
			}
			set
			{
				_Country = value;
			}
		}
		private string _Province="";
		public string Province
		{
			get
			{
				return _Province;
			}
			set
			{
				_Province = value;
			}
		}
		private string _City="";
		public string City
		{
			get
			{
				return _City;
			}
			set
			{
				_City = value;
			}
		}
		private string _Continent="";
		public string Continent
		{
			get
			{
				return _Continent;
			}
			set
			{
				_Continent = value;
			}
		}
		private string _OpenBank="";
		public string OpenBank
		{
			get
			{
				return _OpenBank;
			}
			set
			{
				_OpenBank = value;
			}
		}
		private string _CustFromSrc="";
		public string CustFromSrc
		{
			get
			{
				return _CustFromSrc;
			}
			set
			{
				_CustFromSrc = value;
			}
		}
		private string _BussType="";
		public string BussType
		{
			get
			{
				return _BussType;
			}
			set
			{
				_BussType = value;
			}
		}
		private string _CustGrade="";
		public string CustGrade
		{
			get
			{
				return _CustGrade;
			}
			set
			{
				_CustGrade = value;
			}
		}
		/// <summary>
		/// The only Int field after CustID; all the other customer fields are registered as
		/// VarChar.
		/// </summary>
		private int _GroupType = 0;
		public int GroupType
		{
			get
			{
				return _GroupType;
			}
			set
			{
				_GroupType = value;
			}
		}
		private string _OpCode="";
		public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				_OpCode = value;
			}
		}
		private string _Summary="";
		public string Summary
		{
			get
			{
				return _Summary;
			}
			set
			{
				_Summary = value;
			}
		}
		/// <summary>
		/// Private, so Instance() is the only way to create an object. Each call rebuilds all
		/// registrations from scratch.
		/// </summary>
		private CPara_50082()
		{
			// These two collections come from their own Instance() factories rather than being
			// created here. Whatever those factories return is what the base class holds.
			_propertycollection=ParaPropertyCollection.Instance(); 
			_qurycollection=CQueryParaCollection.Instance();
			// These three are created fresh, so they start empty and hold only the 22 names added
			// below.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			// Each field repeats the same four-step block: add the typed parameter, append the
			// name to the ordered list, map the name to a caption, and map the name to a
			// CTableColumn. The name string occurs five times in each block, and all five must
			// stay identical for the four structures to line up.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
		// Because the collections were just created, these guards only matter if a name is
		// repeated within this constructor. Hashtable.Add throws ArgumentException on a duplicate
		// key, so the guards skip the repeat instead. _propertycollection.Add has no such guard
		// and would receive the duplicate.
		if(!_arraylist.Contains("EditMode"))
			_arraylist.Add("EditMode");
		if(!_column_list.ContainsKey("EditMode"))
			_column_list.Add("EditMode","EditMode");
		if(!_list.ContainsKey("EditMode"))
			_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));

			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
		if(!_arraylist.Contains("ID"))
			_arraylist.Add("ID");
		if(!_column_list.ContainsKey("ID"))
			_column_list.Add("ID","ID");
		if(!_list.ContainsKey("ID"))
			_list.Add("ID",new CTableColumn("ID","","Int",2));

			_propertycollection.Add(new ParaProperty("ProductID",ParameterDirection.Input,SqlDbType.Int));
		if(!_arraylist.Contains("ProductID"))
			_arraylist.Add("ProductID");
		// From this field on, the second argument to _column_list.Add is a caption that differs
		// from the property name; EditMode and ID map to themselves.
		if(!_column_list.ContainsKey("ProductID"))
			_column_list.Add("ProductID","产品ID");
		if(!_list.ContainsKey("ProductID"))
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",3));

			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
		if(!_arraylist.Contains("CustID"))
			_arraylist.Add("CustID");
		if(!_column_list.ContainsKey("CustID"))
			_column_list.Add("CustID","所属客户");
		if(!_list.ContainsKey("CustID"))
			_list.Add("CustID",new CTableColumn("CustID","","Int",4));

			// String fields are declared as SqlDbType.VarChar with no length given in the
			// ParaProperty constructor call.
			_propertycollection.Add(new ParaProperty("CustNo",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("CustNo"))
			_arraylist.Add("CustNo");
		if(!_column_list.ContainsKey("CustNo"))
			_column_list.Add("CustNo","客户代码");
		if(!_list.ContainsKey("CustNo"))
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",5));

			_propertycollection.Add(new ParaProperty("Shortname",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("Shortname"))
			_arraylist.Add("Shortname");
		if(!_column_list.ContainsKey("Shortname"))
			_column_list.Add("Shortname","客户简称");
		if(!_list.ContainsKey("Shortname"))
			_list.Add("Shortname",new CTableColumn("Shortname","","VarChar",6));

			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("CustName"))
			_arraylist.Add("CustName");
		if(!_column_list.ContainsKey("CustName"))
			_column_list.Add("CustName","客户名称");
		if(!_list.ContainsKey("CustName"))
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",7));

			_propertycollection.Add(new ParaProperty("Address",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("Address"))
			_arraylist.Add("Address");
		if(!_column_list.ContainsKey("Address"))
			_column_list.Add("Address","客户地址");
		if(!_list.ContainsKey("Address"))
			_list.Add("Address",new CTableColumn("Address","","VarChar",8));

			_propertycollection.Add(new ParaProperty("ZipCode",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("ZipCode"))
			_arraylist.Add("ZipCode");
		if(!_column_list.ContainsKey("ZipCode"))
			_column_list.Add("ZipCode","邮编");
		if(!_list.ContainsKey("ZipCode"))
			_list.Add("ZipCode",new CTableColumn("ZipCode","","VarChar",9));

			_propertycollection.Add(new ParaProperty("TelNo",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("TelNo"))
			_arraylist.Add("TelNo");
		if(!_column_list.ContainsKey("TelNo"))
			_column_list.Add("TelNo","电话");
		if(!_list.ContainsKey("TelNo"))
			_list.Add("TelNo",new CTableColumn("TelNo","","VarChar",10));

			_propertycollection.Add(new ParaProperty("FaxNo",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("FaxNo"))
			_arraylist.Add("FaxNo");
		if(!_column_list.ContainsKey("FaxNo"))
			_column_list.Add("FaxNo","传真");
		if(!_list.ContainsKey("FaxNo"))
			_list.Add("FaxNo",new CTableColumn("FaxNo","","VarChar",11));

			_propertycollection.Add(new ParaProperty("Country",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("Country"))
			_arraylist.Add("Country");
		if(!_column_list.ContainsKey("Country"))
			_column_list.Add("Country","国家/地区");
		if(!_list.ContainsKey("Country"))
			_list.Add("Country",new CTableColumn("Country","","VarChar",12));

			_propertycollection.Add(new ParaProperty("Province",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("Province"))
			_arraylist.Add("Province");
		if(!_column_list.ContainsKey("Province"))
			_column_list.Add("Province","港口/省份");
		if(!_list.ContainsKey("Province"))
			_list.Add("Province",new CTableColumn("Province","","VarChar",13));

			_propertycollection.Add(new ParaProperty("City",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("City"))
			_arraylist.Add("City");
		if(!_column_list.ContainsKey("City"))
			_column_list.Add("City","城市");
		if(!_list.ContainsKey("City"))
			_list.Add("City",new CTableColumn("City","","VarChar",14));

			_propertycollection.Add(new ParaProperty("Continent",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("Continent"))
			_arraylist.Add("Continent");
		if(!_column_list.ContainsKey("Continent"))
			_column_list.Add("Continent","所属地区");
		if(!_list.ContainsKey("Continent"))
			_list.Add("Continent",new CTableColumn("Continent","","VarChar",15));

			_propertycollection.Add(new ParaProperty("OpenBank",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("OpenBank"))
			_arraylist.Add("OpenBank");
		if(!_column_list.ContainsKey("OpenBank"))
			_column_list.Add("OpenBank","开户银行");
		if(!_list.ContainsKey("OpenBank"))
			_list.Add("OpenBank",new CTableColumn("OpenBank","","VarChar",16));

			_propertycollection.Add(new ParaProperty("CustFromSrc",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("CustFromSrc"))
			_arraylist.Add("CustFromSrc");
		if(!_column_list.ContainsKey("CustFromSrc"))
			_column_list.Add("CustFromSrc","客户来源");
		if(!_list.ContainsKey("CustFromSrc"))
			_list.Add("CustFromSrc",new CTableColumn("CustFromSrc","","VarChar",17));

			_propertycollection.Add(new ParaProperty("BussType",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("BussType"))
			_arraylist.Add("BussType");
		if(!_column_list.ContainsKey("BussType"))
			_column_list.Add("BussType","业务类型");
		if(!_list.ContainsKey("BussType"))
			_list.Add("BussType",new CTableColumn("BussType","","VarChar",18));

			_propertycollection.Add(new ParaProperty("CustGrade",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("CustGrade"))
			_arraylist.Add("CustGrade");
		if(!_column_list.ContainsKey("CustGrade"))
			_column_list.Add("CustGrade","等级");
		if(!_list.ContainsKey("CustGrade"))
			_list.Add("CustGrade",new CTableColumn("CustGrade","","VarChar",19));

			_propertycollection.Add(new ParaProperty("GroupType",ParameterDirection.Input,SqlDbType.Int));
		if(!_arraylist.Contains("GroupType"))
			_arraylist.Add("GroupType");
		if(!_column_list.ContainsKey("GroupType"))
			_column_list.Add("GroupType","客户类型");
		// The ordinals stop being consecutive here: GroupType is the 20th name appended to
		// _arraylist but gets 23, and OpCode and Summary (21st and 22nd) get 26 and 28. So the
		// ordinal cannot be used as an index into _arraylist. For example, _arraylist[19] is
		// "GroupType" while its CTableColumn carries 23.
		if(!_list.ContainsKey("GroupType"))
			_list.Add("GroupType",new CTableColumn("GroupType","","Int",23));

			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("OpCode"))
			_arraylist.Add("OpCode");
		if(!_column_list.ContainsKey("OpCode"))
			_column_list.Add("OpCode","业务员");
		if(!_list.ContainsKey("OpCode"))
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",26));

			// Summary is registered last, so it ends _arraylist. The list order equals this
			// constructor's order, not the ordinal values.
			_propertycollection.Add(new ParaProperty("Summary",ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("Summary"))
			_arraylist.Add("Summary");
		if(!_column_list.ContainsKey("Summary"))
			_column_list.Add("Summary","备注");
		if(!_list.ContainsKey("Summary"))
			_list.Add("Summary",new CTableColumn("Summary","","VarChar",28));
		}
		/// <summary>
		/// Returns a new object on every call instead of caching one, so two callers never share
		/// property values through this method. Each call runs the full constructor again,
		/// including the adds to the collections obtained from the two factories.
		/// </summary>
		public static CPara_50082 Instance()
		{
			return new CPara_50082();
		}
	}
}

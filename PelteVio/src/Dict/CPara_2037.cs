/*
 * Builds the parameter description for one record of twenty named values. The private constructor
 * registers each name, in a fixed order, in two places: the property collection, with a parameter
 * direction and SqlDbType, and three name-keyed tables inherited from CParaBase. Those tables are
 * an ordered name list, a name-to-caption table and a name-to-CTableColumn table. Callers get an
 * object only through Instance and then set the typed properties. The properties only store values
 * in the private fields, and nothing in this class copies those values into the collections.
 */
using System;
using EvlaRa.DataLib;
using System.Collections;
using System.Data;

namespace PelteVio.Dict
{
	public class CPara_2037: CParaBase
	{
		
		/// <summary>
		/// Numeric fields start at zero and string fields at empty. The two date strings and the
		/// '0' flag are the exceptions, as set below. An object from Instance carries these
		/// defaults until a caller sets the properties.
		/// </summary>
		private	int		_EditMode;
		
		private	int		_ID;
		
		private	string		_HSNo="";
		
		private	string		_HSName="";
		
		private	string		_HsEName="";
		
		private	string		_HSUnit="";
		
		private	string		_memo="";
		
		private	decimal		_AddRate;
		
		private	decimal		_BackRate;
		
		private	int		_CodeLevel;
		
		private	string		_IsUser="";
		
		private	int		_SortID;
		
		private	string		_Status="";

		private	decimal		_ImpRate;

		private	decimal		_ExciseRate;

		/// <summary>
		/// Both dates are held as strings even though StartDate and EndDate are registered as
		/// SqlDbType.DateTime in the constructor. A new instance carries the text 1999-1-1 for both
		/// until a caller sets them.
		/// </summary>
		private	string		_StartDate="1999-1-1";

		private	string		_EndDate="1999-1-1";

		private	string		_SuperviseCondition="";

		private	string		_ApplyCustomElement="";
		/// <summary>
		/// Unlike the other flag-like fields IsUser and Status, which are strings starting empty,
		/// this is a single char starting at '0'. It is registered as SqlDbType.Char with
		/// DictBoolean as its CTableColumn source.
		/// </summary>
		private	char		_ISInspection='0';

		/// <summary>
		/// Private, so Instance is the only way to get an object. Each name goes into the three
		/// tables behind a Contains or ContainsKey guard, so a repeated name keeps its first entry;
		/// _propertycollection.Add has no such guard. The last CTableColumn argument runs 1 to 20
		/// in the same order the names are registered here.
		/// </summary>
		private CPara_2037()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// ID is the one InputOutput parameter. In ADO.NET terms it is sent in and can also
			// come back, while every other entry here is Input only.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("HSNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("HSNo"))
			{
				_arraylist.Add("HSNo");
			}
			if(!_column_list.ContainsKey("HSNo"))
			{
				_column_list.Add("HSNo","HSNo");
			}
			if(!_list.ContainsKey("HSNo"))
			{
				_list.Add("HSNo",new CTableColumn("HSNo","","VarChar",3));
			}
			_propertycollection.Add(new ParaProperty("HSName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("HSName"))
			{
				_arraylist.Add("HSName");
			}
			if(!_column_list.ContainsKey("HSName"))
			{
				_column_list.Add("HSName","HSName");
			}
			if(!_list.ContainsKey("HSName"))
			{
				_list.Add("HSName",new CTableColumn("HSName","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("HsEName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("HsEName"))
			{
				_arraylist.Add("HsEName");
			}
			if(!_column_list.ContainsKey("HsEName"))
			{
				_column_list.Add("HsEName","HsEName");
			}
			if(!_list.ContainsKey("HsEName"))
			{
				_list.Add("HsEName",new CTableColumn("HsEName","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("HSUnit",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("HSUnit"))
			{
				_arraylist.Add("HSUnit");
			}
			if(!_column_list.ContainsKey("HSUnit"))
			{
				_column_list.Add("HSUnit","HSUnit");
			}
			if(!_list.ContainsKey("HSUnit"))
			{
				_list.Add("HSUnit",new CTableColumn("HSUnit","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("memo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("memo"))
			{
				_arraylist.Add("memo");
			}
			if(!_column_list.ContainsKey("memo"))
			{
				_column_list.Add("memo","memo");
			}
			if(!_list.ContainsKey("memo"))
			{
				_list.Add("memo",new CTableColumn("memo","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("AddRate",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("AddRate"))
			{
				_arraylist.Add("AddRate");
			}
			if(!_column_list.ContainsKey("AddRate"))
			{
				_column_list.Add("AddRate","AddRate");
			}
			if(!_list.ContainsKey("AddRate"))
			{
				_list.Add("AddRate",new CTableColumn("AddRate","","Decimal",8));
			}
			_propertycollection.Add(new ParaProperty("BackRate",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BackRate"))
			{
				_arraylist.Add("BackRate");
			}
			if(!_column_list.ContainsKey("BackRate"))
			{
				_column_list.Add("BackRate","BackRate");
			}
			if(!_list.ContainsKey("BackRate"))
			{
				_list.Add("BackRate",new CTableColumn("BackRate","","Decimal",9));
			}
			_propertycollection.Add(new ParaProperty("CodeLevel",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CodeLevel"))
			{
				_arraylist.Add("CodeLevel");
			}
			if(!_column_list.ContainsKey("CodeLevel"))
			{
				_column_list.Add("CodeLevel","CodeLevel");
			}
			if(!_list.ContainsKey("CodeLevel"))
			{
				_list.Add("CodeLevel",new CTableColumn("CodeLevel","","Int",10));
			}
			_propertycollection.Add(new ParaProperty("IsUser",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsUser"))
			{
				_arraylist.Add("IsUser");
			}
			if(!_column_list.ContainsKey("IsUser"))
			{
				_column_list.Add("IsUser","IsUser");
			}
			if(!_list.ContainsKey("IsUser"))
			{
				_list.Add("IsUser",new CTableColumn("IsUser","","Char",11));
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
				_list.Add("SortID",new CTableColumn("SortID","","Int",12));
			}
			// Status is the only one of the first thirteen entries whose column-list value differs
			// from its key. A lookup of Status in _column_list yields IsDel, while the property
			// collection and CTableColumn still use the name Status.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","IsDel");
			}
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",13));
			}

			// From ImpRate to ISInspection, the column-list values are Chinese captions instead of
			// the key names. Code that needs the key must read it from _arraylist or _list, not
			// from those values.
			_propertycollection.Add(new ParaProperty("ImpRate",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("ImpRate"))
			{
				_arraylist.Add("ImpRate");
			}
			if(!_column_list.ContainsKey("ImpRate"))
			{
				_column_list.Add("ImpRate","进口关税");
			}
			if(!_list.ContainsKey("ImpRate"))
			{
				_list.Add("ImpRate",new CTableColumn("ImpRate","","Decimal",14));
			}
			_propertycollection.Add(new ParaProperty("ExciseRate",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("ExciseRate"))
			{
				_arraylist.Add("ExciseRate");
			}
			if(!_column_list.ContainsKey("ExciseRate"))
			{
				_column_list.Add("ExciseRate","消费税率");
			}
			if(!_list.ContainsKey("ExciseRate"))
			{
				_list.Add("ExciseRate",new CTableColumn("ExciseRate","","Decimal",15));
			}
			_propertycollection.Add(new ParaProperty("StartDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("StartDate"))
			{
				_arraylist.Add("StartDate");
			}
			if(!_column_list.ContainsKey("StartDate"))
			{
				_column_list.Add("StartDate","起始日期");
			}
			if(!_list.ContainsKey("StartDate"))
			{
				_list.Add("StartDate",new CTableColumn("StartDate","","DateTime",16));
			}
			_propertycollection.Add(new ParaProperty("EndDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("EndDate"))
			{
				_arraylist.Add("EndDate");
			}
			if(!_column_list.ContainsKey("EndDate"))
			{
				_column_list.Add("EndDate","终止日期");
			}
			if(!_list.ContainsKey("EndDate"))
			{
				_list.Add("EndDate",new CTableColumn("EndDate","","DateTime",17));
			}
			_propertycollection.Add(new ParaProperty("SuperviseCondition",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SuperviseCondition"))
			{
				_arraylist.Add("SuperviseCondition");
			}
			if(!_column_list.ContainsKey("SuperviseCondition"))
			{
				_column_list.Add("SuperviseCondition","监管条件");
			}
			if(!_list.ContainsKey("SuperviseCondition"))
			{
				_list.Add("SuperviseCondition",new CTableColumn("SuperviseCondition","","VarChar",18));
			}
			_propertycollection.Add(new ParaProperty("ApplyCustomElement",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ApplyCustomElement"))
			{
				_arraylist.Add("ApplyCustomElement");
			}
			if(!_column_list.ContainsKey("ApplyCustomElement"))
			{
				_column_list.Add("ApplyCustomElement","申报要素");
			}
			if(!_list.ContainsKey("ApplyCustomElement"))
			{
				_list.Add("ApplyCustomElement",new CTableColumn("ApplyCustomElement","","VarChar",19));
			}

			// ISInspection is the only entry here that is also added to _qurycollection, through
			// CQueryShowPara.Instance. It is also the only one whose CTableColumn passes
			// DictBoolean instead of an empty string as the second argument. Two separate
			// CTableColumn objects with identical arguments (position 20) are built, one for the
			// query collection and one for _list.
			_propertycollection.Add(new ParaProperty("ISInspection",ParameterDirection.Input,SqlDbType.Char));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ISInspection","DictBoolean","Char",20)));
			if(!_arraylist.Contains("ISInspection"))
			{
				_arraylist.Add("ISInspection");
			}
			if(!_column_list.ContainsKey("ISInspection"))
			{
				_column_list.Add("ISInspection","是否商检");
			}
			if(!_list.ContainsKey("ISInspection"))
			{
				_list.Add("ISInspection",new CTableColumn("ISInspection","DictBoolean","Char",20));
			}
		}
		/// <summary>
		/// Every call returns a new object, so each caller works on its own field values and its
		/// own freshly created lookup tables.
		/// </summary>
		public static CPara_2037 Instance()
		{
		
			return new CPara_2037();

		}
		public	int	EditMode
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
		/// Plain storage for the value paired with the InputOutput ID parameter. Nothing in this
		/// class writes a returned value back into it, so it changes only when a caller sets it.
		/// </summary>
		public	int	ID
		{
			get
			{
				return 	_ID;
			}
			set
			{
				 _ID = value;
			}
		}
		public	string	HSNo
		{
			get
			{
				return _HSNo;
			}
			set
			{
				_HSNo = value;
			}
		}
		public	string	HSName
		{
			get
			{
				return _HSName;
			}
			set
			{
				_HSName = value;
			}
		}
		public	string	HsEName
		{
			get
			{
				return _HsEName;
			}
			set
			{
				_HsEName = value;
			}
		}
		public	string	HSUnit
		{
			get
			{
				return _HSUnit;
			}
			set
			{
				_HSUnit = value;
			}
		}
		public	string	memo
		{
			get
			{
				return _memo;
			}
			set
			{
				_memo = value;
			}
		}
		public	decimal	AddRate
		{
			get
			{
				return _AddRate;
			}
			set
			{
				_AddRate = value;
			}
		}
		public	decimal	BackRate
		{
			get
			{
				return _BackRate;
			}
			set
			{
				_BackRate = value;
			}
		}
		public	int	CodeLevel
		{
			get
			{
				return _CodeLevel;
			}
			set
			{
				_CodeLevel = value;
			}
		}
		public	string	IsUser
		{
			get
			{
				return _IsUser;
			}
			set
			{
				_IsUser = value;
			}
		}
		public	int	SortID
		{
			get
			{
				return _SortID;
			}
			set
			{
				_SortID = value;
			}
		}
		/// <summary>
		/// Stores any string as given. Its length is not checked here against the Char type the
		/// Status parameter is registered with.
		/// </summary>
		public	string	Status
		{
			get
			{
				return _Status;
			}
			set
			{
				_Status = value;
			}
		}
		public	decimal	ImpRate
		{
			get
			{
				return _ImpRate;
			}
			set
			{
				_ImpRate = value;
			}
		}
		public	decimal	ExciseRate
		{
			get
			{
				return _ExciseRate;
			}
			set
			{
				_ExciseRate = value;
			}
		}
		/// <summary>
		/// Stored and returned as text, default 1999-1-1. No parsing or format check happens in
		/// this class before the value is read.
		/// </summary>
		public	string	StartDate
		{
			get
			{
				return _StartDate;
			}
			set
			{
				_StartDate = value;
			}
		}
		public	string	EndDate
		{
			get
			{
				return _EndDate;
			}
			set
			{
				_EndDate = value;
			}
		}
		public	string	SuperviseCondition
		{
			get
			{
				return _SuperviseCondition;
			}
			set
			{
				_SuperviseCondition = value;
			}
		}
		public	string	ApplyCustomElement
		{
			get
			{
				return _ApplyCustomElement;
			}
			set
			{
				_ApplyCustomElement = value;
			}
		}
		/// <summary>
		/// Returns '0' until a caller sets it. This matches the single-character Char parameter and
		/// the DictBoolean source registered in the constructor.
		/// </summary>
		public	char	ISInspection
		{
			get
			{
				return _ISInspection;
			}
			set
			{
				_ISInspection = value;
			}
		}

	}
}

/*
 * Describes the parameter sets of several database calls as small classes derived from CParaBase.
 * Each class keeps its input values in properties and, in a private constructor, registers every
 * parameter name together with its direction and SqlDbType. Each registration fills four inherited
 * containers in step: a ParaPropertyCollection of name, direction and type; an ArrayList of names
 * in registration order; a Hashtable of name to display label; and a Hashtable of name to
 * CTableColumn carrying a 1-based position. Callers obtain objects only through each class's
 * static Instance(), which runs the constructor anew every time. The string names used in
 * registration match the C# property names.
 */
namespace PelteVio.Customer {

using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;

/// <summary>
/// Parameter set with two inputs, OpCode and CustID, and seventeen ReturnValue entries for contact
/// and customer fields. Only the two inputs have properties, so the other seventeen exist only as
/// registrations in the containers.
/// </summary>
public class CPara_10033 : CParaBase {		
#region "字段属性"
		/// <summary>
		/// Holds the value for the VarChar input registered as "OpCode". It starts as the empty
		/// string rather than null.
		/// </summary>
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

		/// <summary>
		/// Holds the value for the Int input registered as "CustID". It reads 0 until a caller sets
		/// it.
		/// </summary>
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

		private string _OpCode = "";

		private int _CustID = 0;


		#endregion 

		#region "构造函数"
		/// <summary>
		/// Private, so Instance() is the only way to build one. The three Hashtable and ArrayList
		/// containers are created new here, and every registration below writes into them. Each
		/// name goes into all four containers before the next name starts, which keeps the
		/// ArrayList order and the CTableColumn positions in step.
		/// </summary>
		private CPara_10033()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// Each registration block has the same shape. The Contains/ContainsKey guards stop a
			// repeated name from throwing, because Hashtable.Add rejects a duplicate key. The
			// ParaProperty add that opens each block has no such guard. All names in this
			// constructor are distinct, so every guard passes.
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode")){
				_arraylist.Add("OpCode");
			}

			if (!_column_list.ContainsKey("OpCode")){
				// The label is the second argument to _column_list.Add. OpCode gets an empty label
				// while most later names carry a caption. The CTableColumn's second argument is
				// empty for every entry in this document.
				_column_list.Add("OpCode", "");
			}
		
			if (!_list.ContainsKey("OpCode")){
				_list.Add("OpCode", new CTableColumn( "OpCode", "", "VarChar", 1));
			}
			_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("CustID")){
				_arraylist.Add("CustID");
			}

			if (!_column_list.ContainsKey("CustID")){
				_column_list.Add("CustID", "所属客户ID");
			}
		
			if (!_list.ContainsKey("CustID")){
				// The last CTableColumn argument is the 1-based registration position. CustID is
				// the second name added, so it sits at index 1 of _arraylist and gets 2. Inserting
				// a parameter in the middle means renumbering every later block by hand.
				_list.Add("CustID", new CTableColumn( "CustID", "", "Int", 2));
			}
			// From here to the end, all seventeen entries use ParameterDirection.ReturnValue and
			// take positions 3 through 19.
			_propertycollection.Add(new ParaProperty("LinkID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("LinkID")){
				_arraylist.Add("LinkID");
			}

			if (!_column_list.ContainsKey("LinkID")){
				_column_list.Add("LinkID", "联系人ID");
			}
		
			if (!_list.ContainsKey("LinkID")){
				_list.Add("LinkID", new CTableColumn( "LinkID", "", "Int", 3));
			}
			_propertycollection.Add(new ParaProperty("LinkName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("LinkName")){
				_arraylist.Add("LinkName");
			}

			if (!_column_list.ContainsKey("LinkName")){
				_column_list.Add("LinkName", "联系人姓名");
			}
		
			if (!_list.ContainsKey("LinkName")){
				_list.Add("LinkName", new CTableColumn( "LinkName", "", "VarChar", 4));
			}
			_propertycollection.Add(new ParaProperty("LinkEmail", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("LinkEmail")){
				_arraylist.Add("LinkEmail");
			}

			if (!_column_list.ContainsKey("LinkEmail")){
				_column_list.Add("LinkEmail", "邮件地址");
			}
		
			if (!_list.ContainsKey("LinkEmail")){
				_list.Add("LinkEmail", new CTableColumn( "LinkEmail", "", "VarChar", 5));
			}
			_propertycollection.Add(new ParaProperty("CustNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("CustNo")){
				_arraylist.Add("CustNo");
			}

			if (!_column_list.ContainsKey("CustNo")){
				_column_list.Add("CustNo", "客户代码");
			}
		
			if (!_list.ContainsKey("CustNo")){
				_list.Add("CustNo", new CTableColumn( "CustNo", "", "VarChar", 6));
			}
			_propertycollection.Add(new ParaProperty("Shortname", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("Shortname")){
				_arraylist.Add("Shortname");
			}

			if (!_column_list.ContainsKey("Shortname")){
				_column_list.Add("Shortname", "客户简称");
			}
		
			if (!_list.ContainsKey("Shortname")){
				_list.Add("Shortname", new CTableColumn( "Shortname", "", "VarChar", 7));
			}
			_propertycollection.Add(new ParaProperty("CustName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("CustName")){
				_arraylist.Add("CustName");
			}

			if (!_column_list.ContainsKey("CustName")){
				_column_list.Add("CustName", "客户名称");
			}
		
			if (!_list.ContainsKey("CustName")){
				_list.Add("CustName", new CTableColumn( "CustName", "", "VarChar", 8));
			}
			_propertycollection.Add(new ParaProperty("Address", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("Address")){
				_arraylist.Add("Address");
			}

			if (!_column_list.ContainsKey("Address")){
				_column_list.Add("Address", "客户地址");
			}
		
			if (!_list.ContainsKey("Address")){
				_list.Add("Address", new CTableColumn( "Address", "", "VarChar", 9));
			}
			_propertycollection.Add(new ParaProperty("LinkTel", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("LinkTel")){
				_arraylist.Add("LinkTel");
			}

			if (!_column_list.ContainsKey("LinkTel")){
				_column_list.Add("LinkTel", "电话");
			}
		
			if (!_list.ContainsKey("LinkTel")){
				_list.Add("LinkTel", new CTableColumn( "LinkTel", "", "VarChar", 10));
			}
			_propertycollection.Add(new ParaProperty("LinkFax", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("LinkFax")){
				_arraylist.Add("LinkFax");
			}

			if (!_column_list.ContainsKey("LinkFax")){
				_column_list.Add("LinkFax", "传真");
			}
		
			if (!_list.ContainsKey("LinkFax")){
				_list.Add("LinkFax", new CTableColumn( "LinkFax", "", "VarChar", 11));
			}
			_propertycollection.Add(new ParaProperty("LinkMSN", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("LinkMSN")){
				_arraylist.Add("LinkMSN");
			}

			if (!_column_list.ContainsKey("LinkMSN")){
				_column_list.Add("LinkMSN", "MSN");
			}
		
			if (!_list.ContainsKey("LinkMSN")){
				_list.Add("LinkMSN", new CTableColumn( "LinkMSN", "", "VarChar", 12));
			}
			_propertycollection.Add(new ParaProperty("LinkSkype", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("LinkSkype")){
				_arraylist.Add("LinkSkype");
			}

			if (!_column_list.ContainsKey("LinkSkype")){
				_column_list.Add("LinkSkype", "Skype");
			}
		
			if (!_list.ContainsKey("LinkSkype")){
				_list.Add("LinkSkype", new CTableColumn( "LinkSkype", "", "VarChar", 13));
			}
			_propertycollection.Add(new ParaProperty("LinkQQ", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("LinkQQ")){
				_arraylist.Add("LinkQQ");
			}

			if (!_column_list.ContainsKey("LinkQQ")){
				_column_list.Add("LinkQQ", "QQ");
			}
		
			if (!_list.ContainsKey("LinkQQ")){
				_list.Add("LinkQQ", new CTableColumn( "LinkQQ", "", "VarChar", 14));
			}
			_propertycollection.Add(new ParaProperty("SoonAddr", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("SoonAddr")){
				_arraylist.Add("SoonAddr");
			}

			if (!_column_list.ContainsKey("SoonAddr")){
				_column_list.Add("SoonAddr", "快件地址");
			}
		
			if (!_list.ContainsKey("SoonAddr")){
				_list.Add("SoonAddr", new CTableColumn( "SoonAddr", "", "VarChar", 15));
			}
			_propertycollection.Add(new ParaProperty("HeadShip", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("HeadShip")){
				_arraylist.Add("HeadShip");
			}

			if (!_column_list.ContainsKey("HeadShip")){
				_column_list.Add("HeadShip", "职位");
			}
		
			if (!_list.ContainsKey("HeadShip")){
				_list.Add("HeadShip", new CTableColumn( "HeadShip", "", "VarChar", 16));
			}
			// BornDate is the only DateTime entry in this class. Its type appears twice, as
			// SqlDbType.DateTime and as the string "DateTime" passed to CTableColumn, so both must
			// change together.
			_propertycollection.Add(new ParaProperty("BornDate", ParameterDirection.ReturnValue, SqlDbType.DateTime));
			if (!_arraylist.Contains("BornDate")){
				_arraylist.Add("BornDate");
			}

			if (!_column_list.ContainsKey("BornDate")){
				_column_list.Add("BornDate", "联系人生日");
			}
		
			if (!_list.ContainsKey("BornDate")){
				_list.Add("BornDate", new CTableColumn( "BornDate", "", "DateTime", 17));
			}
			_propertycollection.Add(new ParaProperty("LinkMobile", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("LinkMobile")){
				_arraylist.Add("LinkMobile");
			}

			if (!_column_list.ContainsKey("LinkMobile")){
				_column_list.Add("LinkMobile", "手机");
			}
		
			if (!_list.ContainsKey("LinkMobile")){
				_list.Add("LinkMobile", new CTableColumn( "LinkMobile", "", "VarChar", 18));
			}
			// Last registration, at position 19. This matches the nineteen names now in
			// _arraylist: two inputs plus seventeen return values.
			_propertycollection.Add(new ParaProperty("LinkOpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("LinkOpCode")){
				_arraylist.Add("LinkOpCode");
			}

			if (!_column_list.ContainsKey("LinkOpCode")){
				_column_list.Add("LinkOpCode", "联系人业务员");
			}
		
			if (!_list.ContainsKey("LinkOpCode")){
				_list.Add("LinkOpCode", new CTableColumn( "LinkOpCode", "", "VarChar", 19));
			}
		}

		/// <summary>
		/// Not a singleton despite the name. Each call runs the private constructor and returns a
		/// new object with new Hashtables and ArrayList, so a value set on one object is not
		/// visible on another.
		/// </summary>
		public static CPara_10033 Instance()
		{
			 return new CPara_10033();
		}
		#endregion

	}

	/// <summary>
	/// Parameter set of three inputs, each backed by a property of the same name: Int CustID, Int
	/// GroupType and VarChar Opcode. No return values are registered.
	/// </summary>
	public class CPara_10038 : CParaBase {		
#region "字段属性"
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

		/// <summary>
		/// Spelled "Opcode" with a lower-case c, unlike OpCode in CPara_10033 and CPara_10045. The
		/// registered name in the constructor uses this same spelling, so the two must stay
		/// identical.
		/// </summary>
		public string Opcode
		{
				get
				{
					return _Opcode;
				}

				set
				{
					 _Opcode = value;
				}

		}

		/// <summary>
		/// Both Int inputs default to 0, so an unset CustID or GroupType reads as 0 rather than as
		/// a missing value.
		/// </summary>
		private int _CustID = 0;

		private int _GroupType = 0;

		private string _Opcode = "";

		#endregion 

		#region "构造函数"
		/// <summary>
		/// Registers CustID, GroupType and Opcode at positions 1, 2 and 3, using the same block
		/// pattern as CPara_10033. Only Opcode receives a non-empty label.
		/// </summary>
		private CPara_10038()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("CustID")){
				_arraylist.Add("CustID");
			}

			if (!_column_list.ContainsKey("CustID")){
				_column_list.Add("CustID", "");
			}
		
			if (!_list.ContainsKey("CustID")){
				_list.Add("CustID", new CTableColumn( "CustID", "", "Int", 1));
			}
			_propertycollection.Add(new ParaProperty("GroupType", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("GroupType")){
				_arraylist.Add("GroupType");
			}

			if (!_column_list.ContainsKey("GroupType")){
				_column_list.Add("GroupType", "");
			}
		
			if (!_list.ContainsKey("GroupType")){
				_list.Add("GroupType", new CTableColumn( "GroupType", "", "Int", 2));
			}
			_propertycollection.Add(new ParaProperty("Opcode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("Opcode")){
				_arraylist.Add("Opcode");
			}

			if (!_column_list.ContainsKey("Opcode")){
				_column_list.Add("Opcode", "转移人");
			}
		
			if (!_list.ContainsKey("Opcode")){
				_list.Add("Opcode", new CTableColumn( "Opcode", "", "VarChar", 3));
			}
		}

		/// <summary>
		/// Returns a new object on every call, with its own containers.
		/// </summary>
		public static CPara_10038 Instance()
		{
			 return new CPara_10038();
		}
		#endregion

	}

	/// <summary>
	/// Parameter set of two inputs, Int CustID and VarChar CustFromSrc, each with a matching
	/// property and an empty label.
	/// </summary>
	public class CPara_10039 : CParaBase {		
#region "字段属性"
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

		private int _CustID = 0;

		/// <summary>
		/// Starts as the empty string, so an unset CustFromSrc is "" rather than null.
		/// </summary>
		private string _CustFromSrc = "";

		#endregion 

		#region "构造函数"
		/// <summary>
		/// Registers CustID at position 1 and CustFromSrc at position 2, both as inputs.
		/// </summary>
		private CPara_10039()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("CustID")){
				_arraylist.Add("CustID");
			}

			if (!_column_list.ContainsKey("CustID")){
				_column_list.Add("CustID", "");
			}
		
			if (!_list.ContainsKey("CustID")){
				_list.Add("CustID", new CTableColumn( "CustID", "", "Int", 1));
			}
			_propertycollection.Add(new ParaProperty("CustFromSrc", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("CustFromSrc")){
				_arraylist.Add("CustFromSrc");
			}

			if (!_column_list.ContainsKey("CustFromSrc")){
				_column_list.Add("CustFromSrc", "");
			}
		
			if (!_list.ContainsKey("CustFromSrc")){
				_list.Add("CustFromSrc", new CTableColumn( "CustFromSrc", "", "VarChar", 2));
			}
		}

		/// <summary>
		/// Builds a new instance each call.
		/// </summary>
		public static CPara_10039 Instance()
		{
			 return new CPara_10039();
		}
		#endregion

	}

	/// <summary>
	/// Parameter set of two inputs, Int CustID and VarChar BussType. Both labels are empty.
	/// </summary>
	public class CPara_10040 : CParaBase {		
#region "字段属性"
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

		private int _CustID = 0;

		/// <summary>
		/// Starts as the empty string, never null, until a caller sets it.
		/// </summary>
		private string _BussType = "";

		#endregion 

		#region "构造函数"
		/// <summary>
		/// Registers CustID at position 1 and BussType at position 2, both as inputs. The property
		/// named BussType and the registered string must keep the same spelling.
		/// </summary>
		private CPara_10040()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("CustID")){
				_arraylist.Add("CustID");
			}

			if (!_column_list.ContainsKey("CustID")){
				_column_list.Add("CustID", "");
			}
		
			if (!_list.ContainsKey("CustID")){
				_list.Add("CustID", new CTableColumn( "CustID", "", "Int", 1));
			}
			_propertycollection.Add(new ParaProperty("BussType", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("BussType")){
				_arraylist.Add("BussType");
			}

			if (!_column_list.ContainsKey("BussType")){
				_column_list.Add("BussType", "");
			}
		
			if (!_list.ContainsKey("BussType")){
				_list.Add("BussType", new CTableColumn( "BussType", "", "VarChar", 2));
			}
		}

		/// <summary>
		/// Builds a new instance each call.
		/// </summary>
		public static CPara_10040 Instance()
		{
			 return new CPara_10040();
		}
		#endregion

	}

	/// <summary>
	/// Parameter set of two inputs, Int CustID and VarChar MainProduct. Both labels are empty.
	/// </summary>
	public class CPara_10041 : CParaBase {		
#region "字段属性"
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

		public string MainProduct
		{
				get
				{
					return _MainProduct;
				}

				set
				{
					 _MainProduct = value;
				}

		}

		private int _CustID = 0;

		private string _MainProduct = "";

		#endregion 

		#region "构造函数"
		/// <summary>
		/// Registers CustID at position 1 and MainProduct at position 2, both as inputs with empty
		/// labels.
		/// </summary>
		private CPara_10041()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("CustID")){
				_arraylist.Add("CustID");
			}

			if (!_column_list.ContainsKey("CustID")){
				_column_list.Add("CustID", "");
			}
		
			if (!_list.ContainsKey("CustID")){
				_list.Add("CustID", new CTableColumn( "CustID", "", "Int", 1));
			}
			_propertycollection.Add(new ParaProperty("MainProduct", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("MainProduct")){
				_arraylist.Add("MainProduct");
			}

			if (!_column_list.ContainsKey("MainProduct")){
				_column_list.Add("MainProduct", "");
			}
		
			if (!_list.ContainsKey("MainProduct")){
				_list.Add("MainProduct", new CTableColumn( "MainProduct", "", "VarChar", 2));
			}
		}

		/// <summary>
		/// Builds a new instance each call.
		/// </summary>
		public static CPara_10041 Instance()
		{
			 return new CPara_10041();
		}
		#endregion

	}

	/// <summary>
	/// Parameter set with the single Int input CustID at position 1. CPara_10043 and CPara_10044
	/// below register exactly the same set, so the three differ only by type name.
	/// </summary>
	public class CPara_10042 : CParaBase {		
#region "字段属性"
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

		private int _CustID = 0;

		#endregion 

		#region "构造函数"
		/// <summary>
		/// Only one name is registered, so _arraylist holds just "CustID" and its CTableColumn
		/// position is 1.
		/// </summary>
		private CPara_10042()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("CustID")){
				_arraylist.Add("CustID");
			}

			if (!_column_list.ContainsKey("CustID")){
				_column_list.Add("CustID", "");
			}
		
			if (!_list.ContainsKey("CustID")){
				_list.Add("CustID", new CTableColumn( "CustID", "", "Int", 1));
			}
		}

		/// <summary>
		/// Builds a new instance each call.
		/// </summary>
		public static CPara_10042 Instance()
		{
			 return new CPara_10042();
		}
		#endregion

	}

	/// <summary>
	/// Same single-input set as CPara_10042: Int CustID at position 1.
	/// </summary>
	public class CPara_10043 : CParaBase {		
#region "字段属性"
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

		private int _CustID = 0;

		#endregion 

		#region "构造函数"
		/// <summary>
		/// Identical registration to CPara_10042. A change to one of these three classes is not
		/// carried over to the others.
		/// </summary>
		private CPara_10043()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("CustID")){
				_arraylist.Add("CustID");
			}

			if (!_column_list.ContainsKey("CustID")){
				_column_list.Add("CustID", "");
			}
		
			if (!_list.ContainsKey("CustID")){
				_list.Add("CustID", new CTableColumn( "CustID", "", "Int", 1));
			}
		}

		public static CPara_10043 Instance()
		{
			 return new CPara_10043();
		}
		#endregion

	}

	/// <summary>
	/// Same single-input set as CPara_10042 and CPara_10043: Int CustID at position 1.
	/// </summary>
	public class CPara_10044 : CParaBase {		
#region "字段属性"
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

		private int _CustID = 0;

		#endregion 

		#region "构造函数"
		/// <summary>
		/// Identical registration to CPara_10042 and CPara_10043.
		/// </summary>
		private CPara_10044()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("CustID")){
				_arraylist.Add("CustID");
			}

			if (!_column_list.ContainsKey("CustID")){
				_column_list.Add("CustID", "");
			}
		
			if (!_list.ContainsKey("CustID")){
				_list.Add("CustID", new CTableColumn( "CustID", "", "Int", 1));
			}
		}

		public static CPara_10044 Instance()
		{
			 return new CPara_10044();
		}
		#endregion

	}

	/// <summary>
	/// Parameter set of six entries, all with matching properties. It is the only class here with
	/// an InputOutput entry (ID) and a Char entry (Checked).
	/// </summary>
	public class CPara_10045 : CParaBase {		
#region "字段属性"
		/// <summary>
		/// Holds the Int value registered first as "EditMode". Its label is simply its own name.
		/// </summary>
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

		public string ShareOpCode
		{
				get
				{
					return _ShareOpCode;
				}

				set
				{
					 _ShareOpCode = value;
				}

		}

		/// <summary>
		/// A single char mapped to SqlDbType.Char. It defaults to the character '0', not to the
		/// numeric value zero.
		/// </summary>
		public char Checked
		{
				get
				{
					return _Checked;
				}

				set
				{
					 _Checked = value;
				}

		}

		public int SortID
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
		/// Int fields start at 0 and string fields at "", so an object straight from Instance()
		/// carries these defaults for all six registered names.
		/// </summary>
		private int _EditMode = 0;

		private int _ID = 0;

		private string _OpCode = "";

		private string _ShareOpCode = "";

		/// <summary>
		/// The character '0', matching the Checked property's type.
		/// </summary>
		private char _Checked = '0';

		private int _SortID = 0;


		#endregion 

		#region "构造函数"
		/// <summary>
		/// Registers the six names at positions 1 to 6, in the same order as the properties are
		/// declared above.
		/// </summary>
		private CPara_10045()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("EditMode")){
				_arraylist.Add("EditMode");
			}

			if (!_column_list.ContainsKey("EditMode")){
				_column_list.Add("EditMode", "EditMode");
			}
		
			if (!_list.ContainsKey("EditMode")){
				_list.Add("EditMode", new CTableColumn( "EditMode", "", "Int", 1));
			}
			// ID is registered as InputOutput, so it is marked both to carry a value in and to
			// receive one back. The ID property itself is a plain field, and nothing in this class
			// writes a returned value into it.
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!_arraylist.Contains("ID")){
				_arraylist.Add("ID");
			}

			if (!_column_list.ContainsKey("ID")){
				_column_list.Add("ID", "");
			}
		
			if (!_list.ContainsKey("ID")){
				_list.Add("ID", new CTableColumn( "ID", "", "Int", 2));
			}
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode")){
				_arraylist.Add("OpCode");
			}

			if (!_column_list.ContainsKey("OpCode")){
				// OpCode and ShareOpCode are the only entries here with captions. EditMode's label
				// repeats its own name, and the rest are empty.
				_column_list.Add("OpCode", "操作员编号");
			}
		
			if (!_list.ContainsKey("OpCode")){
				_list.Add("OpCode", new CTableColumn( "OpCode", "", "VarChar", 3));
			}
			_propertycollection.Add(new ParaProperty("ShareOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ShareOpCode")){
				_arraylist.Add("ShareOpCode");
			}

			if (!_column_list.ContainsKey("ShareOpCode")){
				_column_list.Add("ShareOpCode", "可共享操作员");
			}
		
			if (!_list.ContainsKey("ShareOpCode")){
				_list.Add("ShareOpCode", new CTableColumn( "ShareOpCode", "", "VarChar", 4));
			}
			// Checked is declared with SqlDbType.Char and the string "Char" for CTableColumn. Both
			// must change if the C# type of Checked changes.
			_propertycollection.Add(new ParaProperty("Checked", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("Checked")){
				_arraylist.Add("Checked");
			}

			if (!_column_list.ContainsKey("Checked")){
				_column_list.Add("Checked", "");
			}
		
			if (!_list.ContainsKey("Checked")){
				_list.Add("Checked", new CTableColumn( "Checked", "", "Char", 5));
			}
			_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SortID")){
				_arraylist.Add("SortID");
			}

			if (!_column_list.ContainsKey("SortID")){
				_column_list.Add("SortID", "");
			}
		
			if (!_list.ContainsKey("SortID")){
				_list.Add("SortID", new CTableColumn( "SortID", "", "Int", 6));
			}
		}

		/// <summary>
		/// Returns a new CPara_10045 on every call, starting with the default field values listed
		/// above.
		/// </summary>
		public static CPara_10045 Instance()
		{
			 return new CPara_10045();
		}
		#endregion

	}

}

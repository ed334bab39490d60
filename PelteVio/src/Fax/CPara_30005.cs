/*
 * Describes eleven parameters: EditMode, LogType, FaxId, the old and destination operator codes,
 * group ids and customer box ids, OpCode and OpDate. The private constructor fills four
 * collections inherited from CParaBase and registers each key once in each. Each key gets a
 * ParaProperty with its direction and SQL type, a place in the ordered key list, a label in the
 * key-to-label map, and a CTableColumn with its type name and position. The typed properties below
 * hold the values in fields that start at defaults. Instance is the only way to create one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Fax
{
	/// <summary>
	/// Every key registered here is also declared as a public property of the same name. A new
	/// value would follow the same pattern: a registration block, a property and a backing field.
	/// </summary>
	public class CPara_30005:EvlaRa.DataLib.CParaBase
	{
		
		/// <summary>
		/// The constructor is private, so every object is built through Instance. The three
		/// Hashtable and ArrayList collections are new for each object. The other two collection
		/// objects come from their own Instance factories.
		/// </summary>
		private CPara_30005()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
  			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// Each block registers one key in the same four places in the same order. EditMode
			// gets an Input Int parameter and uses its own name as its label.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// The Contains guards keep each key registered only once per collection. For the
			// Hashtables they also stop Add from throwing ArgumentException if a key were repeated
			// in this constructor.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				// The last CTableColumn argument is the position. It starts at 1 and rises with
				// registration order, from EditMode at 1 to OpDate at 11, so a key appended at the
				// end would take 12.
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1)); 
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LogType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("LogType"))
			{
				_arraylist.Add("LogType");
			}
			if (!_column_list.ContainsKey("LogType"))
			{
				_column_list.Add("LogType","操作类型");
			}
			if (!_list.ContainsKey("LogType"))
			{
				_list.Add("LogType",new EvlaRa.DataLib.CTableColumn("LogType","","Int",2)); 
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FaxId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("FaxId"))
			{
				_arraylist.Add("FaxId");
			}
			if (!_column_list.ContainsKey("FaxId"))
			{
				_column_list.Add("FaxId","传真ID");
			}
			if (!_list.ContainsKey("FaxId"))
			{
				_list.Add("FaxId",new EvlaRa.DataLib.CTableColumn("FaxId","","Int",3)); 
			}
			// Operator codes are VarChar on both the parameter and the CTableColumn, matching
			// their string properties. The ids are Int and match int properties.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OldOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OldOpCode"))
			{
				_arraylist.Add("OldOpCode");
			}
			if (!_column_list.ContainsKey("OldOpCode"))
			{
				_column_list.Add("OldOpCode","原操作员");
			}
			if (!_list.ContainsKey("OldOpCode"))
			{
				_list.Add("OldOpCode",new EvlaRa.DataLib.CTableColumn("OldOpCode","","VarChar",4)); 
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OldGroupId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("OldGroupId"))
			{
				_arraylist.Add("OldGroupId");
			}
			if (!_column_list.ContainsKey("OldGroupId"))
			{
				_column_list.Add("OldGroupId","原传真箱(客户ID)");
			}
			if (!_list.ContainsKey("OldGroupId"))
			{
				_list.Add("OldGroupId",new EvlaRa.DataLib.CTableColumn("OldGroupId","","Int",5)); 
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OldCustBoxId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("OldCustBoxId"))
			{
				_arraylist.Add("OldCustBoxId");
			}
			if (!_column_list.ContainsKey("OldCustBoxId"))
			{
				_column_list.Add("OldCustBoxId","原客户箱");
			}
			if (!_list.ContainsKey("OldCustBoxId"))
			{
				_list.Add("OldCustBoxId",new EvlaRa.DataLib.CTableColumn("OldCustBoxId","","Int",6)); 
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DesOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("DesOpCode"))
			{
				_arraylist.Add("DesOpCode");
			}
			if (!_column_list.ContainsKey("DesOpCode"))
			{
				_column_list.Add("DesOpCode","目标操作员");
			}
			if (!_list.ContainsKey("DesOpCode"))
			{
				_list.Add("DesOpCode",new EvlaRa.DataLib.CTableColumn("DesOpCode","","VarChar",7)); 
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DesGroupId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("DesGroupId"))
			{
				_arraylist.Add("DesGroupId");
			}
			if (!_column_list.ContainsKey("DesGroupId"))
			{
				_column_list.Add("DesGroupId","目标传真箱(客户ID)");
			}
			if (!_list.ContainsKey("DesGroupId"))
			{
				_list.Add("DesGroupId",new EvlaRa.DataLib.CTableColumn("DesGroupId","","Int",8)); 
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DesCustBoxId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("DesCustBoxId"))
			{
				_arraylist.Add("DesCustBoxId");
			}
			if (!_column_list.ContainsKey("DesCustBoxId"))
			{
				_column_list.Add("DesCustBoxId","目标客户箱");
			}
			if (!_list.ContainsKey("DesCustBoxId"))
			{
				_list.Add("DesCustBoxId",new EvlaRa.DataLib.CTableColumn("DesCustBoxId","","Int",9)); 
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",10)); 
			}
			// OpDate is registered as DateTime, but its property and field are strings. Text set
			// on it is therefore paired with a DateTime parameter type. The default below is
			// written in a date form.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("OpDate"))
			{
				_arraylist.Add("OpDate");
			}
			if (!_column_list.ContainsKey("OpDate"))
			{
				_column_list.Add("OpDate","时间");
			}
			if (!_list.ContainsKey("OpDate"))
			{
				_list.Add("OpDate",new EvlaRa.DataLib.CTableColumn("OpDate","","DateTime",11)); 
			}
		}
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
        public int LogType
		{
			get
			{
				return _LogType;
			}
			set
			{
				_LogType = value;
			}

		}
        public int FaxId
		{
			get
			{
				return _FaxId;
			}
			set
			{
				_FaxId = value;
			}

		}
        public string OldOpCode
		{
			get
			{
				return _OldOpCode; 
			}
			set
			{
				this._OldOpCode = value; 
			}
		}
        public int OldGroupId
		{
			get
			{
				return _OldGroupId;
			}
			set
			{
				_OldGroupId = value;
			}

		}
        public int OldCustBoxId
		{
			get
			{
				return _OldCustBoxId;
			}
			set
			{
				_OldCustBoxId = value;
			}

		}
        public string DesOpCode
		{
			get
			{
				return _DesOpCode; 
			}
			set
			{
				this._DesOpCode = value; 
			}
		}
        public int DesGroupId
		{
			get
			{
				return _DesGroupId;
			}
			set
			{
				_DesGroupId = value;
			}

		}
        public int DesCustBoxId
		{
			get
			{
				return _DesCustBoxId;
			}
			set
			{
				_DesCustBoxId = value;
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
				this._OpCode = value; 
			}
		}
        public string OpDate
		{
			get
			{
				return _OpDate; 
			}
			set
			{
				this._OpDate = value; 
			}
		}
/// <summary>
/// Int fields start at 0 and string fields at the empty string, so an unset value reads as 0 or "".
/// OpDate is the exception.
/// </summary>
private int _EditMode=0;
private int _LogType=0;
private int _FaxId=0;
private string _OldOpCode="";
private int _OldGroupId=0;
private int _OldCustBoxId=0;
private string _DesOpCode="";
private int _DesGroupId=0;
private int _DesCustBoxId=0;
private string _OpCode="";
/// <summary>
/// OpDate defaults to the text "1999-1-1" rather than empty, so an unset time still reads as a
/// date.
/// </summary>
private string _OpDate="1999-1-1";
/// <summary>
/// Despite its name, Instance returns a new object on every call, each with its own values and
/// local collections; this class caches nothing.
/// </summary>
public static CPara_30005 Instance()
		{
			return new CPara_30005();
		}
	}
}

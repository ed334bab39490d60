/*
 * Declares eight parameters: EditMode, an ID sent in and read back, Title, DirName, OpCode,
 * IsPublic, CreateTime and Status. Each is registered with its direction, SQL type, display label
 * and column position. The private constructor does all registration in one fixed order, so
 * positions run from 1 to 8 in that order. Matching properties hold the values, defaulting to
 * empty text, '0' for IsPublic and "1999-1-1" for CreateTime. Instance returns a new, fully
 * registered object on each call.
 */
namespace PelteVio.Product
{
	public class CPara_50171 : EvlaRa.DataLib.CParaBase
	{
		private CPara_50171()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// Each parameter goes through the same four steps: add its ParaProperty, append the
			// name to the ordered list, map it to a display label, and map it to a CTableColumn.
			// That column's type text matches the SqlDbType and its last argument is the position.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				// EditMode and ID use their own names as labels.
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			// ID is the only InputOutput parameter here, so its value can be both supplied and
			// returned; every other parameter is Input only.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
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
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Title",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Title"))
			{
				_arraylist.Add("Title");
			}
			if(!_column_list.ContainsKey("Title"))
			{
				_column_list.Add("Title","名称");
			}
			if(!_list.ContainsKey("Title"))
			{
				_list.Add("Title",new EvlaRa.DataLib.CTableColumn("Title","","VarChar",3));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DirName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("DirName"))
			{
				_arraylist.Add("DirName");
			}
			if(!_column_list.ContainsKey("DirName"))
			{
				_column_list.Add("DirName","路径");
			}
			if(!_list.ContainsKey("DirName"))
			{
				_list.Add("DirName",new EvlaRa.DataLib.CTableColumn("DirName","","VarChar",4));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","创建人");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",5));
			}
			// IsPublic and Status are both declared as Char parameters, but IsPublic is held as a
			// char and Status as a string.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsPublic",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("IsPublic"))
			{
				_arraylist.Add("IsPublic");
			}
			if(!_column_list.ContainsKey("IsPublic"))
			{
				_column_list.Add("IsPublic","是否公用");
			}
			if(!_list.ContainsKey("IsPublic"))
			{
				_list.Add("IsPublic",new EvlaRa.DataLib.CTableColumn("IsPublic","","Char",6));
			}
			// CreateTime is declared as a DateTime parameter, but its property holds text.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTime",System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTime"))
			{
				_arraylist.Add("CreateTime");
			}
			if(!_column_list.ContainsKey("CreateTime"))
			{
				_column_list.Add("CreateTime","创建时间");
			}
			if(!_list.ContainsKey("CreateTime"))
			{
				_list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",7));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",8));
			}
		}
		/// <summary>
		/// EditMode and ID both start at 0 when never set.
		/// </summary>
		private int _EditMode;

		public int EditMode
		{
			set
			{
				_EditMode = value;
			}
			get
			{
				return _EditMode;
			}
		}
		private int _ID;

		public int ID
		{
			set
			{
				_ID = value;
			}
			get
			{
				return _ID;
			}
		}
		private string _Title="";

		public string Title
		{
			set
			{
				_Title = value;
			}
			get
			{
				return _Title;
			}
		}
		private string _DirName="";

		public string DirName
		{
			set
			{
				_DirName = value;
			}
			get
			{
				return _DirName;
			}
		}
		private string _OpCode="";

		public string OpCode
		{
			set
			{
				_OpCode = value;
			}
			get
			{
				return _OpCode;
			}
		}
		/// <summary>
		/// Defaults to the character '0' rather than the char default '\0'.
		/// </summary>
		private char _IsPublic='0';

		public char IsPublic
		{
			set
			{
				_IsPublic = value;
			}
			get
			{
				return _IsPublic;
			}
		}
		/// <summary>
		/// Starts as the text "1999-1-1", so an object whose CreateTime is never set still carries
		/// that value.
		/// </summary>
		private string _CreateTime="1999-1-1";

		public string CreateTime
		{
			set
			{
				_CreateTime = value;
			}
			get
			{
				return _CreateTime;
			}
		}
		private string _Status="";

		public string Status
		{
			set
			{
				_Status = value;
			}
			get
			{
				return _Status;
			}
		}
		public static CPara_50171 Instance()
		{
			return new CPara_50171();
		}
	}
}

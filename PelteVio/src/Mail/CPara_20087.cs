/*
 * Describes a database parameter set of eight settable values and three further entries registered
 * as return values. The private constructor fills the collections inherited from CParaBase in one
 * fixed order. For each name it adds a ParaProperty with the parameter direction and SqlDbType,
 * appends the name to the ordered list, maps the name to a display label and records a
 * CTableColumn with a running ordinal. Instance is the only way to get an object, so each object
 * comes with this metadata in place and only its property values left to set.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	/// <summary>
	/// The property names are spelled exactly like the name strings registered in the constructor.
	/// Keep both in step when changing either.
	/// </summary>
	public class CPara_20087 : CParaBase
	{
		private int _EditMode;
		public int EditMode
		{
			set
			{
				this._EditMode=value;
			}
			get
			{
				return this._EditMode;
			}
		}

		private int _ID;
		public int ID
		{
			set
			{
				this._ID=value;
			}
			get
			{
				return this._ID;
			}
		}

		private int _MailID;
		public int MailID
		{
			set
			{
				this._MailID=value;
			}
			get
			{
				return this._MailID;
			}
		}

		private int _CustID;
		public int CustID
		{
			set
			{
				this._CustID=value;
			}
			get
			{
				return this._CustID;
			}
		}

		private int _LinkID;
		public int LinkID
		{
			set
			{
				this._LinkID=value;
			}
			get
			{
				return this._LinkID;
			}
		}

		private string _LinkName="";
		public string LinkName
		{
			set
			{
				this._LinkName=value;
			}
			get
			{
				return this._LinkName;
			}
		}

		private string _EmailAddr="";
		public string EmailAddr
		{
			set
			{
				this._EmailAddr=value;
			}
			get
			{
				return this._EmailAddr;
			}
		}

		private string _Status="";
		public string Status
		{
			set
			{
				this._Status=value;
			}
			get
			{
				return this._Status;
			}
		}

		/// <summary>
		/// The order of the Add calls fixes the order of names in _arraylist and the ordinals in
		/// _list. EditMode is 1, ID is 2, and so on up to Customer at 11.
		/// </summary>
		private CPara_20087()
		{
			// The five collections are created before any registration because every Add call
			// below assumes they exist.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list  =new  System.Collections.Hashtable(); 
			_column_list =new  Hashtable();
			_arraylist=new  System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));   
			// These checks keep each name only once. ArrayList.Add would accept a duplicate, and
			// Hashtable.Add throws ArgumentException on a key already present. The ParaProperty
			// add above has no such check.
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
			// InputOutput makes ID the one entry in this class that is both sent and read back.
			// The other settable entries are Input only.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));   
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","");
			}
			
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}	
			_propertycollection.Add(new ParaProperty("MailID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));   
			if(!_arraylist.Contains("MailID"))
			{
				_arraylist.Add("MailID");
			}
			
			if(!_column_list.ContainsKey("MailID"))
			{
				_column_list.Add("MailID","邮件ID");
			}
			
			if(!_list.ContainsKey("MailID"))
			{
				_list.Add("MailID",new CTableColumn("MailID","","Int",3));
			}	
			_propertycollection.Add(new ParaProperty("CustID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));   
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户ID");
			}
			
			if(!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new CTableColumn("CustID","","Int",4));
			}	
			_propertycollection.Add(new ParaProperty("LinkID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));   
			if(!_arraylist.Contains("LinkID"))
			{
				_arraylist.Add("LinkID");
			}
			
			if(!_column_list.ContainsKey("LinkID"))
			{
				_column_list.Add("LinkID","联系人ID");
			}
			
			if(!_list.ContainsKey("LinkID"))
			{
				_list.Add("LinkID",new CTableColumn("LinkID","","Int",5));
			}	
			_propertycollection.Add(new ParaProperty("LinkName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));   
			if(!_arraylist.Contains("LinkName"))
			{
				_arraylist.Add("LinkName");
			}
			
			if(!_column_list.ContainsKey("LinkName"))
			{
				_column_list.Add("LinkName","联系人名称");
			}
			
			if(!_list.ContainsKey("LinkName"))
			{
				_list.Add("LinkName",new CTableColumn("LinkName","","VarChar",6));
			}	
			_propertycollection.Add(new ParaProperty("EmailAddr",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));   
			if(!_arraylist.Contains("EmailAddr"))
			{
				_arraylist.Add("EmailAddr");
			}
			
			if(!_column_list.ContainsKey("EmailAddr"))
			{
				_column_list.Add("EmailAddr","邮件地址");
			}
			
			if(!_list.ContainsKey("EmailAddr"))
			{
				_list.Add("EmailAddr",new CTableColumn("EmailAddr","","VarChar",7));
			}	
			// The Status property is a string here, but it is registered as SqlDbType.Char and as
			// CTableColumn type "Char".
			_propertycollection.Add(new ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));   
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
				_list.Add("Status",new CTableColumn("Status","","Char",8));
			}	
			// CustNo, ShortName and Customer use ParameterDirection.ReturnValue. No property of
			// this class holds them; they appear only in the collections.
			_propertycollection.Add(new ParaProperty("CustNo",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));   
			if(!_arraylist.Contains("CustNo"))
			{
				_arraylist.Add("CustNo");
			}
			
			if(!_column_list.ContainsKey("CustNo"))
			{
				_column_list.Add("CustNo","客户代码");
			}
			
			if(!_list.ContainsKey("CustNo"))
			{
				_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",9));
			}	
			_propertycollection.Add(new ParaProperty("ShortName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));   
			if(!_arraylist.Contains("ShortName"))
			{
				_arraylist.Add("ShortName");
			}
			
			if(!_column_list.ContainsKey("ShortName"))
			{
				_column_list.Add("ShortName","客户简称");
			}
			
			if(!_list.ContainsKey("ShortName"))
			{
				_list.Add("ShortName",new CTableColumn("ShortName","","VarChar",10));
			}	
			_propertycollection.Add(new ParaProperty("Customer",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));   
			if(!_arraylist.Contains("Customer"))
			{
				_arraylist.Add("Customer");
			}
			
			if(!_column_list.ContainsKey("Customer"))
			{
				_column_list.Add("Customer","客户名称");
			}
			
			if(!_list.ContainsKey("Customer"))
			{
				_list.Add("Customer",new CTableColumn("Customer","","VarChar",11));
			}	
		}

		/// <summary>
		/// Builds a new object on every call. Each caller therefore gets its own property values
		/// and its own _list, _column_list and _arraylist.
		/// </summary>
		public static CPara_20087 Instance()
		{
			return new CPara_20087();
		}
	}
}

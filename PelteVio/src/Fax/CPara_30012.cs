/*
 * Describes four parameters, EditMode, MId, OpCode and Modals, at positions 1 to 4. The private
 * constructor registers each key with its direction and SQL type, in the ordered key list, in the
 * label map and as a CTableColumn, and guards each collection against duplicates. The properties
 * below carry the values. MId is the only key here registered as InputOutput.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Fax
{
	public class CPara_30012:EvlaRa.DataLib.CParaBase
	{
				
		private CPara_30012()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
  			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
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
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1)); 
			}
			// In the ADO.NET sense, InputOutput marks a parameter that both sends a value and can
			// receive one back. The Input-only keys around it only send. MId's label is "id".
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MId",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("MId"))
			{
				_arraylist.Add("MId");
			}
			if (!_column_list.ContainsKey("MId"))
			{
				_column_list.Add("MId","id");
			}
			if (!_list.ContainsKey("MId"))
			{
				_list.Add("MId",new EvlaRa.DataLib.CTableColumn("MId","","Int",2)); 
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
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",3)); 
			}
			// Modals is VarChar with a string property that defaults to "", so an unset value
			// reads as empty text.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Modals",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Modals"))
			{
				_arraylist.Add("Modals");
			}
			if (!_column_list.ContainsKey("Modals"))
			{
				_column_list.Add("Modals","模版");
			}
			if (!_list.ContainsKey("Modals"))
			{
				_list.Add("Modals",new EvlaRa.DataLib.CTableColumn("Modals","","VarChar",4)); 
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
        public int MId
		{
			get
			{
				return _MId;
			}
			set
			{
				_MId = value;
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
        public string Modals
		{
			get
			{
				return _Modals; 
			}
			set
			{
				this._Modals = value; 
			}
		}
private int _EditMode=0;
private int _MId=0;
private string _OpCode="";
private string _Modals="";
/// <summary>
/// Returns a new object per call, not a cached one, so each caller starts from MId 0 and empty
/// strings.
/// </summary>
public static CPara_30012 Instance()
		{
			return new CPara_30012();
		}
	}
}

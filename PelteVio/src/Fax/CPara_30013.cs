/*
 * Describes four parameters, EditMode, SignId, OpCode and StampId, at positions 1 to 4, in the
 * same way as the sibling classes. The private constructor registers each key once in four
 * collections. Plain properties hold the values in fields that start at 0 or "". SignId is the
 * only InputOutput key; the others are Input.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Fax
{
	public class CPara_30013:EvlaRa.DataLib.CParaBase
	{
		
		private CPara_30013()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
  			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// EditMode is registered first, at position 1, with its own name as its label, as in
			// the other classes that carry it.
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
			// Like MId in the neighbouring class, SignId is InputOutput with the label "id", so
			// the same parameter sends a value and can receive one back. StampId, by contrast, is
			// a plain Input Int.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignId",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("SignId"))
			{
				_arraylist.Add("SignId");
			}
			if (!_column_list.ContainsKey("SignId"))
			{
				_column_list.Add("SignId","id");
			}
			if (!_list.ContainsKey("SignId"))
			{
				_list.Add("SignId",new EvlaRa.DataLib.CTableColumn("SignId","","Int",2)); 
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
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StampId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("StampId"))
			{
				_arraylist.Add("StampId");
			}
			if (!_column_list.ContainsKey("StampId"))
			{
				_column_list.Add("StampId","签名章ID");
			}
			if (!_list.ContainsKey("StampId"))
			{
				_list.Add("StampId",new EvlaRa.DataLib.CTableColumn("StampId","","Int",4)); 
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
        public int SignId
		{
			get
			{
				return _SignId;
			}
			set
			{
				_SignId = value;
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
        public int StampId
		{
			get
			{
				return _StampId;
			}
			set
			{
				_StampId = value;
			}

		}
private int _EditMode=0;
private int _SignId=0;
private string _OpCode="";
private int _StampId=0;
/// <summary>
/// Returns a fresh object each time, so values set on one instance never reach another.
/// </summary>
public static CPara_30013 Instance()
		{
			return new CPara_30013();
		}
	}
}

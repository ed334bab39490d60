/*
 * Describes two parameters, an Int FaxId and a Char IsRead, in the same pattern as the other
 * classes here. The private constructor registers each key once as a parameter, in the ordered key
 * list, with a label, and as a positioned CTableColumn. The properties hold the values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Fax
{
	public class CPara_30006:EvlaRa.DataLib.CParaBase
	{
				
		private CPara_30006()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
  			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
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
				_list.Add("FaxId",new EvlaRa.DataLib.CTableColumn("FaxId","","Int",1)); 
			}
			// IsRead is registered with SqlDbType.Char and column type "Char", but it is held as a
			// string that defaults to empty. It sits at position 2, after FaxId.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsRead",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("IsRead"))
			{
				_arraylist.Add("IsRead");
			}
			if (!_column_list.ContainsKey("IsRead"))
			{
				_column_list.Add("IsRead","状态值");
			}
			if (!_list.ContainsKey("IsRead"))
			{
				_list.Add("IsRead",new EvlaRa.DataLib.CTableColumn("IsRead","","Char",2)); 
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
        public string IsRead
		{
			get
			{
				return _IsRead; 
			}
			set
			{
				this._IsRead = value; 
			}
		}
private int _FaxId=0;
private string _IsRead="";
/// <summary>
/// Each call returns a new instance with FaxId 0 and IsRead "".
/// </summary>
public static CPara_30006 Instance()
		{
			return new CPara_30006();
		}
	}
}

/*
 * Defines a three-parameter set (ID, OpCode and OpName) using the same registration pattern as the
 * other parameter classes. Each name becomes an Input ParaProperty, is appended to _arraylist,
 * gets itself as caption in _column_list, and maps to a CTableColumn at positions 1 to 3.
 * Instance() returns a fresh object on each call.
 */
namespace PelteVio.Pay{
using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient;
	using EvlaRa.DataLib;
	
[Serializable]
public class CPara_180193:CParaBase
{
private int _ID;
private string _OpCode="";
private string _OpName="";
    public int ID
    {
        get{return _ID;}
        set{_ID=value;}
    }
    public string OpCode
    {
        get{return _OpCode;}
        set{_OpCode=value;}
    }
    public string OpName
    {
        get{return _OpName;}
        set{_OpName=value;}
    }
	
		/// <summary>
		/// Unlike the payment set, ID here is Input only. Nothing is added to _qurycollection, so
		/// it is left as CQueryParaCollection.Instance() returned it.
		/// </summary>
		private  CPara_180193():base() 
		{
		_propertycollection=ParaPropertyCollection.Instance();
		_qurycollection=CQueryParaCollection.Instance();
		_list=new Hashtable();
		_column_list=new Hashtable();
		_arraylist=new ArrayList();
				_propertycollection.Add(new ParaProperty(
					"ID",
					ParameterDirection.Input,
					SqlDbType.Int
					));
				if (!_arraylist.Contains("ID")) 
				{
					_arraylist.Add("ID");
				}
				if(!_column_list.ContainsKey("ID"))
				{
					_column_list.Add("ID","ID");
				}
				if(!_list.ContainsKey("ID"))
				{
					_list.Add("ID", new CTableColumn("ID","","Int",1));
				}
				_propertycollection.Add(new ParaProperty(
					"OpCode",
					ParameterDirection.Input,
					SqlDbType.VarChar
					));
				if (!_arraylist.Contains("OpCode")) 
				{
					_arraylist.Add("OpCode");
				}
				if(!_column_list.ContainsKey("OpCode"))
				{
					_column_list.Add("OpCode","OpCode");
				}
				if(!_list.ContainsKey("OpCode"))
				{
					_list.Add("OpCode", new CTableColumn("OpCode","","VarChar",2));
				}
				_propertycollection.Add(new ParaProperty(
					"OpName",
					ParameterDirection.Input,
					SqlDbType.VarChar
					));
				if (!_arraylist.Contains("OpName")) 
				{
					_arraylist.Add("OpName");
				}
				if(!_column_list.ContainsKey("OpName"))
				{
					_column_list.Add("OpName","OpName");
				}
				if(!_list.ContainsKey("OpName"))
				{
					_list.Add("OpName", new CTableColumn("OpName","","VarChar",3));
				}	
		}
/// <summary>
/// The private constructor makes this the only way to obtain an instance.
/// </summary>
public static CPara_180193 Instance()
{
return new CPara_180193();
}
}
}

/*
 * Describes query Q50181: one int input, DirID, and four result columns. The private constructor
 * registers each name into the base-class collections using the same four-step pattern, and
 * Instance() builds a new, fully populated object on each call.
 */
using System;
using System.Data;

using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Product
{
/// <summary>
/// QueryPara 描述得数据操作系类，系统自动维护。
/// Date:2007-4-28 10:14:54
/// QueryAutoPath : .\MSSys\Definition\AutoPath\Exp\
/// QueryName     :Q50181
/// </summary>

	public class CPara_50181:CParaBase 
	{

#region PropertyDefine	
	
	/// <summary>
	/// Directory ID input, sent as SqlDbType.Int with ordinal 1. It is 0 until set.
	/// </summary>
	private int _DirID;
/// <summary>
/// (<see cref="CParaBase._Para._DirID"/>)
/// </summary>
public int DirID
{
	get
	{
		return this._DirID;
	}
	set
	{
		this._DirID = value;
	}
} 	
	
#endregion	

	
	/// <summary>
	/// Creates the Hashtables and ArrayList before registering anything. It then adds each name to
	/// _propertycollection and, only when absent, to the other three collections. No name repeats
	/// here, so every guard passes and _list ends with five entries numbered 1 to 5.
	/// </summary>
	private CPara_50181()
	{
		_propertycollection=ParaPropertyCollection.Instance();
		_qurycollection=CQueryParaCollection.Instance();
		
		_list=new Hashtable();
		_column_list=new Hashtable();
		_arraylist=new ArrayList();
		_propertycollection.Add(new ParaProperty("DirID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
	if(!_arraylist.Contains("DirID"))
	{
		_arraylist.Add("DirID");
	}
			
	if(!_column_list.ContainsKey("DirID"))
	{
	_column_list.Add("DirID","目录ID");
	}
			
	if(!_list.ContainsKey("DirID"))
	{
		_list.Add("DirID",new CTableColumn("DirID","","Int",1));
	}

		_propertycollection.Add(new ParaProperty("ProductTypeID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("ProductTypeID"))
		{
			_arraylist.Add("ProductTypeID");
		}
		
		if(!_column_list.ContainsKey("ProductTypeID"))
		{
			_column_list.Add("ProductTypeID","树目录ID");
		}
		
		if(!_list.ContainsKey("ProductTypeID"))
		{
			_list.Add("ProductTypeID",new CTableColumn("ProductTypeID","","Int",2));
		}
		
		// Here OwnerType is a result column of SqlDbType.Int, with the CTableColumn type "Int" to
		// match.
		_propertycollection.Add(new ParaProperty("OwnerType",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("OwnerType"))
		{
			_arraylist.Add("OwnerType");
		}
		
		if(!_column_list.ContainsKey("OwnerType"))
		{
			_column_list.Add("OwnerType","目录类型");
		}
		
		if(!_list.ContainsKey("OwnerType"))
		{
			_list.Add("OwnerType",new CTableColumn("OwnerType","","Int",3));
		}
		
		_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("OpCode"))
		{
			_arraylist.Add("OpCode");
		}
		
		if(!_column_list.ContainsKey("OpCode"))
		{
			_column_list.Add("OpCode","所属人员");
		}
		
		if(!_list.ContainsKey("OpCode"))
		{
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
		}
		
		_propertycollection.Add(new ParaProperty("CustID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("CustID"))
		{
			_arraylist.Add("CustID");
		}
		
		if(!_column_list.ContainsKey("CustID"))
		{
			_column_list.Add("CustID","所属客户");
		}
		
		if(!_list.ContainsKey("CustID"))
		{
			_list.Add("CustID",new CTableColumn("CustID","","Int",5));
		}
		
	}
	
		/// <summary>
		/// Returns a new object on each call. The private constructor leaves no other way to create
		/// one.
		/// </summary>
		public static CPara_50181 Instance()
		{ 
			return new CPara_50181();
		}

	}

}

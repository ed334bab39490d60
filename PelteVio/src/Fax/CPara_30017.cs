/*
 * Carries five parameters for a database command on a customer name and fax number entry.
 * EditMode, CustName, FaxNo and OpCode are Input, and Id is InputOutput, so a value can come back
 * through it. The private constructor registers each one with its SQL type, a label and a column
 * position from 1 to 5, in that order. Instance returns a new object on each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

namespace PelteVio.Fax
{
	public class CPara_30017 : EvlaRa.DataLib.CParaBase
	{
		private int _EditMode ;
		/// <summary>
		/// Backs the only InputOutput parameter in this file and holds 0 until set.
		/// </summary>
		private int _Id ;
		private string _CustName = "";	// 客户名
		private string _FaxNo = "";	// 传真号码
		private string _OpCode = "";	// 操作员

        #region 属性
		public int EditMode
		{
			get{ return _EditMode; }
			set{ _EditMode = value; } 
		}

		public int Id
		{
			get{ return _Id; }
			set{ _Id = value; } 
		}

		public string CustName
		{
			get{ return _CustName; }
			set{ _CustName = value; } 
		}

		public string FaxNo
		{
			get{ return _FaxNo; }
			set{ _FaxNo = value; } 
		}

		public string OpCode
		{
			get{ return _OpCode; }
			set{ _OpCode = value; } 
		}
		#endregion

		//构造函数
		private CPara_30017()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input , SqlDbType.Int));
			if(!_arraylist.Contains("EditMode") ){_arraylist.Add("EditMode");}
			// EditMode's label is its own name; the other four get descriptive labels.
			if(!_column_list.ContainsKey("EditMode") ){_column_list.Add("EditMode", "EditMode");}
			if(!_list.ContainsKey("EditMode")){_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode" , "" , "Int" , 1 ));}

			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("Id", ParameterDirection.InputOutput , SqlDbType.Int));
			if(!_arraylist.Contains("Id") ){_arraylist.Add("Id");}
			// Registered as ParameterDirection.InputOutput, so this one parameter both sends Id
			// and can receive a value from the command.
			if(!_column_list.ContainsKey("Id") ){_column_list.Add("Id", "id");}
			if(!_list.ContainsKey("Id")){_list.Add("Id", new EvlaRa.DataLib.CTableColumn("Id" , "" , "Int" , 2 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("CustName", ParameterDirection.Input , SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName") ){_arraylist.Add("CustName");}
			if(!_column_list.ContainsKey("CustName") ){_column_list.Add("CustName", "客户名");}
			// CustName and FaxNo are both VarChar inputs, held as strings that start empty rather
			// than null.
			if(!_list.ContainsKey("CustName")){_list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName" , "" , "VarChar" , 3 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("FaxNo", ParameterDirection.Input , SqlDbType.VarChar));
			if(!_arraylist.Contains("FaxNo") ){_arraylist.Add("FaxNo");}
			if(!_column_list.ContainsKey("FaxNo") ){_column_list.Add("FaxNo", "传真号码");}
			if(!_list.ContainsKey("FaxNo")){_list.Add("FaxNo", new EvlaRa.DataLib.CTableColumn("FaxNo" , "" , "VarChar" , 4 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input , SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode") ){_arraylist.Add("OpCode");}
			if(!_column_list.ContainsKey("OpCode") ){_column_list.Add("OpCode", "操作员");}
			// OpCode is registered last, at position 5. A parameter added after it would take
			// position 6, so _arraylist order and the column numbers stay in step.
			if(!_list.ContainsKey("OpCode")){_list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode" , "" , "VarChar" , 5 ));}	
		}
		
		public static CPara_30017 Instance()
		{
			return new CPara_30017();
		}
	}
}

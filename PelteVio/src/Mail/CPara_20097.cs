/*
 * Parameter set with one Int input, OpCode, plus three Int entries registered with ReturnValue
 * direction: GroupID, TotNum and UnReadNum. The private constructor adds all four to the CParaBase
 * collections in that order. Only OpCode has a property on this class; the other three exist here
 * only as metadata. Instance returns a new object on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20097 : CParaBase
	{
		/// <summary>
		/// OpCode is an int here and registered as SqlDbType.Int. In CPara_20090 and CPara_20092 it
		/// is a VarChar string.
		/// </summary>
		private int _OpCode;
		public int OpCode
		{
			set
			{
				this._OpCode=value;
			}
			get
			{
				return this._OpCode;
			}
		}

		private CPara_20097()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list  =new  System.Collections.Hashtable(); 
			_column_list =new  Hashtable();
			_arraylist=new  System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));   
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","Int",1));
			}	
			// ParameterDirection.ReturnValue marks GroupID as a value that comes back from the
			// database call rather than one supplied by the caller. TotNum and UnReadNum below are
			// registered the same way.
			_propertycollection.Add(new ParaProperty("GroupID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));   
			if(!_arraylist.Contains("GroupID"))
			{
				_arraylist.Add("GroupID");
			}
			
			if(!_column_list.ContainsKey("GroupID"))
			{
				_column_list.Add("GroupID","邮箱ID");
			}
			
			if(!_list.ContainsKey("GroupID"))
			{
				_list.Add("GroupID",new CTableColumn("GroupID","","Int",2));
			}	
			_propertycollection.Add(new ParaProperty("TotNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));   
			if(!_arraylist.Contains("TotNum"))
			{
				_arraylist.Add("TotNum");
			}
			
			if(!_column_list.ContainsKey("TotNum"))
			{
				_column_list.Add("TotNum","总邮件数");
			}
			
			if(!_list.ContainsKey("TotNum"))
			{
				_list.Add("TotNum",new CTableColumn("TotNum","","Int",4));
			}	
			_propertycollection.Add(new ParaProperty("UnReadNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));   
			if(!_arraylist.Contains("UnReadNum"))
			{
				_arraylist.Add("UnReadNum");
			}
			
			if(!_column_list.ContainsKey("UnReadNum"))
			{
				_column_list.Add("UnReadNum","未读邮件数");
			}
			
			if(!_list.ContainsKey("UnReadNum"))
			{
				_list.Add("UnReadNum",new CTableColumn("UnReadNum","","Int",5));
			}	
		}

		/// <summary>
		/// Returns a new object on each call, with OpCode at its default of 0 until it is set.
		/// </summary>
		public static CPara_20097 Instance()
		{
			return new CPara_20097();
		}
	}
}

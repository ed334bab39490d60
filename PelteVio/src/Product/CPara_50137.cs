/*
 * Describes four Input parameters: a module ID, an operator code, a customer ID and a type range.
 * Each is held in a field behind a property and registered at construction with SqlDbType, label
 * and a position from 1 to 4. Instance returns a new object on every call.
 */
namespace PelteVio.Product
{
	using System;
	using System.Data;
	using EvlaRa.DataLib;
	public class CPara_50137:EvlaRa.DataLib.CParaBase
	{
		private int _ModuleID;
		/// <summary>
		/// OpCode starts as "", so it reads as empty rather than null until it is set.
		/// </summary>
		private string _OpCode = "";
		private int _CustID;
		private int _TypeRange;
		public int ModuleID
		{
			get { return _ModuleID; }
			set { _ModuleID = value; }
		}
		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode = value; }
		}
		public int CustID
		{
			get { return _CustID; }
			set { _CustID = value; }
		}
		public int TypeRange
		{
			get { return _TypeRange; }
			set { _TypeRange = value; }
		}
		/// <summary>
		/// Private constructor reached only through Instance. Its tables are new per object, so the
		/// Contains checks only matter if a name appears twice below.
		/// </summary>
		private CPara_50137()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains(@"ModuleID"))
			{
				_arraylist.Add(@"ModuleID");
			}
			if(!_column_list.ContainsKey(@"ModuleID"))
			{
				_column_list.Add("ModuleID","\u6A21\u5757ID");
			}
			if(!_list.ContainsKey(@"ModuleID"))
			{
				_list.Add(@"ModuleID",new CTableColumn("ModuleID","","Int",1));
			}
			// OpCode is the only VarChar entry here; the other three are Int.
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains(@"OpCode"))
			{
				_arraylist.Add(@"OpCode");
			}
			if(!_column_list.ContainsKey(@"OpCode"))
			{
				_column_list.Add("OpCode","\u64CD\u4F5C\u5458");
			}
			if(!_list.ContainsKey(@"OpCode"))
			{
				_list.Add(@"OpCode",new CTableColumn("OpCode","","VarChar",2));
			}
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains(@"CustID"))
			{
				_arraylist.Add(@"CustID");
			}
			if(!_column_list.ContainsKey(@"CustID"))
			{
				_column_list.Add("CustID","\u5BA2\u6237ID");
			}
			if(!_list.ContainsKey(@"CustID"))
			{
				_list.Add(@"CustID",new CTableColumn("CustID","","Int",3));
			}
			// TypeRange is the last entry at position 4.
			_propertycollection.Add(new ParaProperty("TypeRange",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains(@"TypeRange"))
			{
				_arraylist.Add(@"TypeRange");
			}
			if(!_column_list.ContainsKey(@"TypeRange"))
			{
				_column_list.Add("TypeRange","\u76EE\u5F55\u8303\u56F4");
			}
			if(!_list.ContainsKey(@"TypeRange"))
			{
				_list.Add(@"TypeRange",new CTableColumn("TypeRange","","Int",4));
			}
		}
		/// <summary>
		/// Builds a new object per call rather than reusing one.
		/// </summary>
		public static CPara_50137 Instance()
		{
			return new CPara_50137();
		}
	}
}

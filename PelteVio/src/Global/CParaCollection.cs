/*
 * Defines parameter descriptors for two operations. Each class's private constructor registers its
 * parameters, in a fixed order, into the inherited collections. A parameter gets four entries: a
 * ParaProperty with its direction and SQL type, its name in an ordered list, a caption keyed by
 * name, and a CTableColumn with a 1-based ordinal. Callers get objects only through the static
 * Instance methods, which return a new object on each call. The string properties hold the input
 * values and start as empty strings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Global
{
	/// <summary>
	/// Holds five VarChar inputs and also registers a sixth parameter, OpCode, whose direction is
	/// ReturnValue; OpCode has no backing property on this class.
	/// </summary>
	public class CPara_3072 : CParaBase
	{
		private string _OrgOpCode="";
		public string OrgOpCode
		{
			get{return _OrgOpCode;}
			set{_OrgOpCode=value;}
		}
		private string _OldOrgan="";
		public string OldOrgan
		{
			get{return _OldOrgan;}
			set{_OldOrgan=value;}
		}
		private string _NewOrgan="";
		public string NewOrgan
		{
			get{return _NewOrgan;}
			set{_NewOrgan=value;}
		}
		private string _OldPosition="";
		public string OldPosition
		{
			get{return _OldPosition;}
			set{_OldPosition=value;}
		}
		private string _NewPosition="";
		public string NewPosition
		{
			get{return _NewPosition;}
			set{_NewPosition=value;}
		}

		/// <summary>
		/// Each parameter is registered with the same four steps, in order. The Contains and
		/// ContainsKey guards keep a repeated name from throwing in Hashtable.Add or being listed
		/// twice in _arraylist; _propertycollection.Add has no such guard. The ordinals run from 1
		/// to 6 in registration order.
		/// </summary>
		private CPara_3072() 
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("OrgOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OrgOpCode")){_arraylist.Add("OrgOpCode");}
			// The caption is the text stored against the name in _column_list; NewOrgan and
			// NewPosition below are given empty captions.
			if(!_column_list.ContainsKey("OrgOpCode")){_column_list.Add("OrgOpCode","操作员");}
			if(!_list.ContainsKey("OrgOpCode")){_list.Add("OrgOpCode",new CTableColumn("OrgOpCode","","VarChar",1));}
			_propertycollection.Add(new ParaProperty("OldOrgan",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OldOrgan")){_arraylist.Add("OldOrgan");}
			if(!_column_list.ContainsKey("OldOrgan")){_column_list.Add("OldOrgan","组织机构");}
			if(!_list.ContainsKey("OldOrgan")){_list.Add("OldOrgan",new CTableColumn("OldOrgan","","VarChar",2));}
			_propertycollection.Add(new ParaProperty("NewOrgan",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("NewOrgan")){_arraylist.Add("NewOrgan");}
			if(!_column_list.ContainsKey("NewOrgan")){_column_list.Add("NewOrgan","");}
			if(!_list.ContainsKey("NewOrgan")){_list.Add("NewOrgan",new CTableColumn("NewOrgan","","VarChar",3));}
			_propertycollection.Add(new ParaProperty("OldPosition",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OldPosition")){_arraylist.Add("OldPosition");}
			if(!_column_list.ContainsKey("OldPosition")){_column_list.Add("OldPosition","职位");}
			if(!_list.ContainsKey("OldPosition")){_list.Add("OldPosition",new CTableColumn("OldPosition","","VarChar",4));}
			_propertycollection.Add(new ParaProperty("NewPosition",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("NewPosition")){_arraylist.Add("NewPosition");}
			if(!_column_list.ContainsKey("NewPosition")){_column_list.Add("NewPosition","");}
			if(!_list.ContainsKey("NewPosition")){_list.Add("NewPosition",new CTableColumn("NewPosition","","VarChar",5));}
			// This is the only parameter here that is not an input: its direction is ReturnValue,
			// it has ordinal 6, and it is registered last.
			_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
			if(!_column_list.ContainsKey("OpCode")){_column_list.Add("OpCode","结果操作员");}
			if(!_list.ContainsKey("OpCode")){_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",6));}
		}
		/// <summary>
		/// The constructor is private, so this is the only way to get an instance, and every call
		/// returns a new descriptor.
		/// </summary>
		public static CPara_3072 Instance()
		{
			return new CPara_3072();
		}
	}
	/// <summary>
	/// Single-parameter descriptor that registers OpCode as a VarChar input with ordinal 1 and the
	/// same four kinds of entry as above.
	/// </summary>
	public class CPara_3073 : CParaBase
	{
		private string _OpCode="";
		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode=value;}
		}

		private CPara_3073() 
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
			if(!_column_list.ContainsKey("OpCode")){_column_list.Add("OpCode","操作员");}
			if(!_list.ContainsKey("OpCode")){_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",1));}
		}
		/// <summary>
		/// Returns a new descriptor on every call.
		/// </summary>
		public static CPara_3073 Instance()
		{
			return new CPara_3073();
		}
	}

}

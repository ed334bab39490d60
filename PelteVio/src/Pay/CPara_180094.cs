/*
 * Describes a three-column parameter set of ID, OpCode and OpName. Each column has a settable
 * property, and the private constructor registers each one as an Input parameter with its SQL
 * type, a caption equal to its name, and a CTableColumn with ordinals 1 to 3. Instance builds a
 * new object per call, and no column goes into the query collection.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Pay
{
	public class CPara_180094:EvlaRa.DataLib.CParaBase
	{
		private int _ID;
		private string _OpCode="";
		private string _OpName="";

		public int ID
		{
			set{_ID=value;}
			get {return _ID;}
		}

		public string OpCode
		{
			set{_OpCode=value;}
			get {return _OpCode;}
		}

		public string OpName
		{
			set{_OpName=value;}
			get {return _OpName;}
		}

		private CPara_180094()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// ID is registered here as Input only, so no value is expected back through it; every
			// column in this class follows the same guarded four-step registration.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","OpCode");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",2));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}
			if (!_column_list.ContainsKey("OpName"))
			{
				_column_list.Add("OpName","OpName");
			}
			if (!_list.ContainsKey("OpName"))
			{
				_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",3));
			}
		}

		/// <summary>
		/// Each call constructs a fresh instance with its own property values.
		/// </summary>
		public static CPara_180094 Instance()
		{
			return new CPara_180094();
		}

	}
}

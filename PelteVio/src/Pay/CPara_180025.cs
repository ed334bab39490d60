/*
 * Defines a two-value parameter set: an Int operation code and a VarChar string of IDs, each
 * registered by the private constructor as an Input parameter with a caption and a CTableColumn at
 * ordinal 1 or 2. Instance() builds a new object per call, and callers then set the two
 * properties. Nothing here parses or validates the ID string, so whatever text is assigned, or the
 * empty default, is held as is.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Pay
{
	public class CPara_180025 : EvlaRa.DataLib.CParaBase
	{
		///<summary>操作类型</summary>
		private int _OperatorType = 0;
		///<summary>操作类型</summary>
		public int OperatorType
		{
			get
			{
				return _OperatorType;
			}
			set
			{
				_OperatorType = value;
			}
		}//end property OperatorType
		///<summary>ID串</summary>
		private string _CreditIDList = "";
		///<summary>ID串</summary>
		public string CreditIDList
		{
			get
			{
				return _CreditIDList;
			}
			set
			{
				_CreditIDList = value;
			}
		}//end property CreditIDList
		/// <summary>
		/// Private, so objects come from Instance(). The guards below never fail on a fresh object,
		/// because the two names differ.
		/// </summary>
		private CPara_180025()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OperatorType", ParameterDirection.Input, SqlDbType.Int));

			if (!_arraylist.Contains("OperatorType"))
			{
				_arraylist.Add("OperatorType");
			}

			if (!_column_list.ContainsKey("OperatorType"))
			{
				_column_list.Add("OperatorType", "操作类型");
			}

			if (!_list.ContainsKey("OperatorType"))
			{
				_list.Add("OperatorType", new EvlaRa.DataLib.CTableColumn("OperatorType", "", "Int", 1));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreditIDList", ParameterDirection.Input, SqlDbType.VarChar));

			if (!_arraylist.Contains("CreditIDList"))
			{
				_arraylist.Add("CreditIDList");
			}

			if (!_column_list.ContainsKey("CreditIDList"))
			{
				_column_list.Add("CreditIDList", "ID串");
			}

			if (!_list.ContainsKey("CreditIDList"))
			{
				_list.Add("CreditIDList", new EvlaRa.DataLib.CTableColumn("CreditIDList", "", "VarChar", 2));
			}
		}
		/// <summary>
		/// Returns a fresh object each time, with the registration already done and both properties
		/// at their defaults.
		/// </summary>
		public static CPara_180025 Instance()
		{
			return new CPara_180025();
		}
	}
}

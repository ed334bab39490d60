/*
 * Defines a two-value parameter set: an Int operation code and a VarChar string of IDs, each
 * registered by the private constructor as an Input parameter with a caption and a CTableColumn at
 * ordinal 1 or 2. Instance() returns a new object per call, and callers set the properties
 * afterwards. The ID string is neither parsed nor validated here, so any text, or the empty
 * default, is kept unchanged.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Pay
{
	public class CPara_180026 : EvlaRa.DataLib.CParaBase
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
		private string _InvoiceIDList = "";
		///<summary>ID串</summary>
		public string InvoiceIDList
		{
			get
			{
				return _InvoiceIDList;
			}
			set
			{
				_InvoiceIDList = value;
			}
		}//end property InvoiceIDList
		/// <summary>
		/// Private, so objects come only from Instance(). The two names are distinct, so every
		/// guarded add below takes effect.
		/// </summary>
		private CPara_180026()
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
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoiceIDList", ParameterDirection.Input, SqlDbType.VarChar));

			if (!_arraylist.Contains("InvoiceIDList"))
			{
				_arraylist.Add("InvoiceIDList");
			}

			if (!_column_list.ContainsKey("InvoiceIDList"))
			{
				_column_list.Add("InvoiceIDList", "ID串");
			}

			if (!_list.ContainsKey("InvoiceIDList"))
			{
				_list.Add("InvoiceIDList", new EvlaRa.DataLib.CTableColumn("InvoiceIDList", "", "VarChar", 2));
			}
		}
		/// <summary>
		/// Returns a new object on each call, fully registered, with OperatorType at 0 and
		/// InvoiceIDList empty.
		/// </summary>
		public static CPara_180026 Instance()
		{
			return new CPara_180026();
		}
	}
}

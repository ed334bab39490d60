/*
 * Holds the inputs for an operation on a purchase order: its ID, an operation type and the name of
 * the person making the change. The private constructor registers them, two as Int and one as
 * VarChar, with the CParaBase collections, and Instance is the only way to get an object.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Stock
{
	public class CPara_110054 : CParaBase
	{
		private int _BillID;
		private int _OperateType;
		/// <summary>
		/// Defaults to an empty string, so a ChOpName that is never set reads back as empty text
		/// rather than null.
		/// </summary>
		private string _ChOpName = "";

		/// <summary>采购单ID</summary>
		public int BillID
		{
			get{return _BillID;}
			set{_BillID=value;}
		}

        /// <summary>操作类型</summary>
		public int OperateType
		{
			get{return _OperateType;}
			set{_OperateType=value;}
		}

		/// <summary>变更人</summary>
		public string ChOpName
		{
			get{return _ChOpName;}
			set{_ChOpName=value;}
		}

		private CPara_110054()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// BillID is registered first, with ordinal 1.
			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BillID"))
				_arraylist.Add("BillID");
			if(!this._column_list.ContainsKey("BillID"))
				_column_list.Add("BillID","采购单ID");
			if(!_list.ContainsKey("BillID"))
				_list.Add("BillID",new CTableColumn(@"BillID","",@"Int",1));

			_propertycollection.Add(new ParaProperty("OperateType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("OperateType"))
				_arraylist.Add("OperateType");
            if (!this._column_list.ContainsKey("OperateType"))
            {
                _column_list.Add("OperateType", "操作类型");
            }
			if(!_list.ContainsKey("OperateType"))
				_list.Add("OperateType",new CTableColumn(@"OperateType","",@"Int",2));

			// ChOpName is declared VarChar to match its string property. Its ordinal 3 puts it
			// after BillID and OperateType.
			_propertycollection.Add(new ParaProperty("ChOpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ChOpName"))
				_arraylist.Add("ChOpName");
			if(!this._column_list.ContainsKey("ChOpName"))
				_column_list.Add("ChOpName","变更人");
			if(!_list.ContainsKey("ChOpName"))
				_list.Add("ChOpName",new CTableColumn(@"ChOpName","",@"VarChar",3));

		}
		public static CPara_110054 Instance()	
		{
			return new CPara_110054();
		}
	}

}

/*
 * Carries two string inputs, a source bill number and a maximum bill number, registered as VarChar
 * input parameters with the CParaBase collections. Objects are made only through Instance, one new
 * object per call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Stock
{
	public class CPara_110077 : CParaBase
	{
		/// <summary>
		/// Both number fields start as empty strings, so an object whose values are never set
		/// yields empty text rather than null.
		/// </summary>
		private string _BaseNo = "";
		private string _MaxNo = "";

		/// <summary>源单号</summary>
		public string BaseNo
		{
			get{return _BaseNo;}
			set{_BaseNo=value;}
		}

		/// <summary>最大单号</summary>
		public string MaxNo
		{
			get{return _MaxNo;}
			set{_MaxNo=value;}
		}

		private CPara_110077()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("BaseNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BaseNo"))
				_arraylist.Add("BaseNo");
			if(!this._column_list.ContainsKey("BaseNo"))
				_column_list.Add("BaseNo","源单号");
			if(!_list.ContainsKey("BaseNo"))
				_list.Add("BaseNo",new CTableColumn(@"BaseNo","",@"VarChar",1));

			// MaxNo is an Input parameter like BaseNo, with ordinal 2.
			_propertycollection.Add(new ParaProperty("MaxNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("MaxNo"))
				_arraylist.Add("MaxNo");
			if(!this._column_list.ContainsKey("MaxNo"))
				_column_list.Add("MaxNo","最大单号");
			if(!_list.ContainsKey("MaxNo"))
				_list.Add("MaxNo",new CTableColumn(@"MaxNo","",@"VarChar",2));

		}
		public static CPara_110077 Instance()	
		{
			return new CPara_110077();
		}
	}

}

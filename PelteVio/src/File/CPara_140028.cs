/*
 * Carries two Int inputs, ID and CustId, and registers both by name, with direction, SQL type,
 * caption and position, in the structures inherited from CParaBase when constructed.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.File
{
	public class CPara_140028:CParaBase
	{
		private int _ID;
		private int _CustId;
	
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}
		public int CustId
		{
			get
			{
				return _CustId;
			}
			set
			{
				_CustId = value;
			}
		}

		/// <summary>
		/// The name strings double as Hashtable keys, so "CustId" here and "CustID" elsewhere are
		/// distinct keys. ID takes position 1 and CustId position 2.
		/// </summary>
		private CPara_140028()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("ID")){_arraylist.Add("ID");}
            if (!_column_list.ContainsKey("ID")) { _column_list.Add("ID", "ID"); }
            if (!_list.ContainsKey("ID")) { _list.Add("ID", new CTableColumn("ID", "", "Int", 1)); }
			_propertycollection.Add(new ParaProperty("CustId",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("CustId")){_arraylist.Add("CustId");}
            if (!_column_list.ContainsKey("CustId")) { _column_list.Add("CustId", "客户ID"); }
            if (!_list.ContainsKey("CustId")) { _list.Add("CustId", new CTableColumn("CustId", "", "Int", 2)); }
		}		

		public static CPara_140028 Instance()
		{
			return new CPara_140028();
		}

	}

}

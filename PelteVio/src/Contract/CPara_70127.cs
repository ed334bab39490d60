/*
 * Describes a two-parameter database call, with BillID and CustId as Int inputs, as settable
 * properties plus registries filled in the private constructor. Each name goes into the
 * ParaProperty collection, the ordered name list, the label table and the CTableColumn table,
 * numbered 1 and 2 in that order. Nothing is added to the query collection.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Contract
{
	public  class CPara_70127:CParaBase
	{
	 private int _BillID;
	public int BillID
		{
			get {return _BillID;}
			set{_BillID = value;}
		}
	private int _CustId;
	public int CustId
		{
			get {return _CustId;}
			set{_CustId = value;}
		}
	 private CPara_70127()
        {
            _propertycollection = ParaPropertyCollection.Instance();
          _qurycollection=CQueryParaCollection.Instance();
            _list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
			// The Contains and ContainsKey guards stop Hashtable.Add from throwing when a name
			// repeats.
			if (!_arraylist.Contains("BillID"))
				{
					_arraylist.Add("BillID");
				}
				if (!_column_list.ContainsKey("BillID"))
				{
					_column_list.Add("BillID","单据ID");				
				}
				if (!_list.ContainsKey("BillID"))
					{
						_list.Add("BillID",new CTableColumn("BillID","","Int",1));
					}

			_propertycollection.Add(new ParaProperty("CustId", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("CustId"))
				{
					_arraylist.Add("CustId");
				}
				if (!_column_list.ContainsKey("CustId"))
				{
					_column_list.Add("CustId","客户ID");				
				}
				if (!_list.ContainsKey("CustId"))
					{
						_list.Add("CustId",new CTableColumn("CustId","","Int",2));
					}


        }

        /// <summary>
        /// Each call builds a fresh object, since the constructor is private.
        /// </summary>
        public static CPara_70127 Instance()
        {
            return new CPara_70127();
        }
}

}

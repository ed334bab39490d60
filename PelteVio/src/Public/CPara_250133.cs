/*
 * Holds three integer values, EditMode, MainID and BillID, and registers each with the CParaBase
 * tables in order with ordinals 1 to 3. MainID is the one InputOutput parameter, and the other two
 * are Input. Instance() is the only way to get an object, and it returns a new one on each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Public
{
	public class CPara_250133 : CParaBase
	{
		private int        _EditMode;
		public int EditMode
		{
			get
			{
				return _EditMode; 
			}
			set
			{
				_EditMode=value; 
			}
		}

		private int        _MainID;
		public int MainID
		{
			get
			{
				return _MainID; 
			}
			set
			{
				_MainID=value; 
			}
		}

		private int        _BillID;
		public int BillID
		{
			get
			{
				return _BillID; 
			}
			set
			{
				_BillID=value; 
			}
		}


		private CPara_250133()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();

			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				// All three labels in _column_list are the property names themselves, so a label
				// lookup returns the same text as the key.
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			// MainID uses InputOutput, so its value can be supplied and also read back after the
			// parameter is used.
			_propertycollection.Add(new ParaProperty("MainID",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("MainID"))
			{
				_arraylist.Add("MainID");
			}
			if (!_column_list.ContainsKey("MainID"))
			{
				_column_list.Add("MainID","MainID");
			}
			if (!_list.ContainsKey("MainID"))
			{
				_list.Add("MainID",new CTableColumn("MainID","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
			}
			if (!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID","BillID");
			}
			if (!_list.ContainsKey("BillID"))
			{
				_list.Add("BillID",new CTableColumn("BillID","","Int",3));
			}

		} 

		public static CPara_250133 Instance()
		{
			return new CPara_250133();
		}

	}
}

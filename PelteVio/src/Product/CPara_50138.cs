/*
 * Holds two Input parameters, a product ID and an approval status, and registers them at
 * construction with SqlDbType, label and positions 1 and 2. Instance returns a new object on each
 * call.
 */
namespace PelteVio.Product
{
	using System;
	using System.Data;
	using EvlaRa.DataLib;
	public class CPara_50138:EvlaRa.DataLib.CParaBase
	{
		private int _ProductID;
		/// <summary>
		/// ApproveStatus starts as "" so it reads as empty, not null, until it is set.
		/// </summary>
		private string _ApproveStatus = "";
		public int ProductID
		{
			get { return _ProductID; }
			set { _ProductID = value; }
		}
		public string ApproveStatus
		{
			get { return _ApproveStatus; }
			set { _ApproveStatus = value; }
		}
		/// <summary>
		/// Private constructor used only by Instance. Its Contains guards stop a repeated name from
		/// making Hashtable.Add throw on the new tables.
		/// </summary>
		private CPara_50138()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("ProductID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains(@"ProductID"))
			{
				_arraylist.Add(@"ProductID");
			}
			if(!_column_list.ContainsKey(@"ProductID"))
			{
				_column_list.Add("ProductID","\u4EA7\u54C1ID");
			}
			if(!_list.ContainsKey(@"ProductID"))
			{
				_list.Add(@"ProductID",new CTableColumn("ProductID","","Int",1));
			}
			// ApproveStatus is held as a string but registered as Char, with column type "Char" at
			// position 2.
			_propertycollection.Add(new ParaProperty("ApproveStatus",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains(@"ApproveStatus"))
			{
				_arraylist.Add(@"ApproveStatus");
			}
			if(!_column_list.ContainsKey(@"ApproveStatus"))
			{
				_column_list.Add("ApproveStatus","\u5BA1\u6279\u7C7B\u578B");
			}
			if(!_list.ContainsKey(@"ApproveStatus"))
			{
				_list.Add(@"ApproveStatus",new CTableColumn("ApproveStatus","","Char",2));
			}
		}
		/// <summary>
		/// Returns a newly built object on every call.
		/// </summary>
		public static CPara_50138 Instance()
		{
			return new CPara_50138();
		}
	}
}

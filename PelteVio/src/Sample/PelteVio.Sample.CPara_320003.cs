/*
 * Declares the three input parameters of one database call, pairing each property value with a
 * registration in the constructor. The constructor fills the inherited property collection with
 * each name, direction and SqlDbType. It also fills _arraylist, _column_list and _list with the
 * name, a display label and a CTableColumn numbered 1 to 3 in block order.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Sample
{
	/// <summary>
	/// 	PelteVio.Sample.CPara_320003: Parameter Class
	/// </summary>
	public class CPara_320003:EvlaRa.DataLib.CParaBase
	{
		#region Identity

		//prop declar
		private int _EditMode;
		public int EditMode
		{
			get{ return _EditMode; }
			set{ _EditMode = value; }
		}
		//prop declar
		private int _ID;
		public int ID
		{
			get{ return _ID; }
			set{ _ID = value; }
		}
		//prop declar
		private string _SampleRequest = "";
		/// <summary>
		/// The default is an empty string rather than null, and the parameter is registered as
		/// VarChar.
		/// </summary>
		public string SampleRequest
		{
			get{ return _SampleRequest; }
			set{ _SampleRequest = value; }
		}
		#endregion
		//constructor
		private CPara_320003()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new System.Collections.ArrayList();
			{
			   // Block order fixes both the position in _arraylist and the CTableColumn ordinal:
			   // EditMode is 1, ID is 2 and SampleRequest is 3. Reordering the blocks renumbers
			   // them.
			   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			    if(!_arraylist.Contains("EditMode"))
					_arraylist.Add("EditMode");
				if(!_column_list.ContainsKey("EditMode"))
					_column_list.Add("EditMode","操作类型");
			   if(!_list.ContainsKey("EditMode"))
				   _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			   
			}
			{
			   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
			    if(!_arraylist.Contains("ID"))
					_arraylist.Add("ID");
				if(!_column_list.ContainsKey("ID"))
					_column_list.Add("ID","打样ID");
			   if(!_list.ContainsKey("ID"))
				   _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			   
			}
			{
			   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SampleRequest",ParameterDirection.Input,SqlDbType.VarChar));
			    if(!_arraylist.Contains("SampleRequest"))
					_arraylist.Add("SampleRequest");
				if(!_column_list.ContainsKey("SampleRequest"))
					_column_list.Add("SampleRequest","打样要求");
			   if(!_list.ContainsKey("SampleRequest"))
				   _list.Add("SampleRequest",new EvlaRa.DataLib.CTableColumn("SampleRequest","","VarChar",3));
			   
			}
		}
		
		//static instance
		public static CPara_320003 Instance()
		{
			// This is the only way to create the class, since the constructor is private, and each
			// call returns a fresh object.
			return new CPara_320003();
		}
	}
}

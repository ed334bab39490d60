/*
 * Declares the four input parameters of one database call as a parameter object. Each public
 * property holds a value, and the private constructor registers the matching name in four
 * structures inherited from CParaBase. _propertycollection gets the name, direction and SqlDbType.
 * _arraylist keeps the names in registration order, _column_list maps each name to a display
 * label, and _list maps each name to a CTableColumn with a type name and a 1-based position.
 * Callers can get objects only through Instance(), because the constructor is private.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Sample
{
	/// <summary>
	/// 	PelteVio.Sample.CPara_320002: Parameter Class
	/// </summary>
	public class CPara_320002:EvlaRa.DataLib.CParaBase
	{
		#region Identity

		//prop declar
		private int _EditType;
		public int EditType
		{
			get{ return _EditType; }
			set{ _EditType = value; }
		}
		//prop declar
		private string _ApproveOpCode = "";
		public string ApproveOpCode
		{
			get{ return _ApproveOpCode; }
			set{ _ApproveOpCode = value; }
		}
		//prop declar
		private string _ActFinishDate = "1999-1-1";
		/// <summary>
		/// This value is kept as a string although its parameter is registered as
		/// SqlDbType.DateTime, so any value set here must be text that converts to a date, like the
		/// default 1999-1-1.
		/// </summary>
		public string ActFinishDate
		{
			get{ return _ActFinishDate; }
			set{ _ActFinishDate = value; }
		}
		//prop declar
		private int _SampleID;
		public int SampleID
		{
			get{ return _SampleID; }
			set{ _SampleID = value; }
		}
		#endregion
		//constructor
		private CPara_320002()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new System.Collections.ArrayList();
			{
			   // Each block registers one property, and the name string must match the property
			   // name exactly. The last argument of CTableColumn numbers the blocks 1 to 4 in
			   // order, so moving a block also changes that position.
			   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditType",ParameterDirection.Input,SqlDbType.Int));
			    if(!_arraylist.Contains("EditType"))
					_arraylist.Add("EditType");
				// Hashtable.Add throws on a duplicate key, so these guards keep a repeated name
				// from failing. The _propertycollection call above has no such guard.
				if(!_column_list.ContainsKey("EditType"))
					_column_list.Add("EditType","类型");
			   if(!_list.ContainsKey("EditType"))
				   _list.Add("EditType",new EvlaRa.DataLib.CTableColumn("EditType","","Int",1));
			   
			}
			{
			   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			    if(!_arraylist.Contains("ApproveOpCode"))
					_arraylist.Add("ApproveOpCode");
				if(!_column_list.ContainsKey("ApproveOpCode"))
					_column_list.Add("ApproveOpCode","审批人");
			   if(!_list.ContainsKey("ApproveOpCode"))
				   _list.Add("ApproveOpCode",new EvlaRa.DataLib.CTableColumn("ApproveOpCode","","VarChar",2));
			   
			}
			{
			   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ActFinishDate",ParameterDirection.Input,SqlDbType.DateTime));
			    if(!_arraylist.Contains("ActFinishDate"))
					_arraylist.Add("ActFinishDate");
				if(!_column_list.ContainsKey("ActFinishDate"))
					_column_list.Add("ActFinishDate","实际完成日期");
			   if(!_list.ContainsKey("ActFinishDate"))
				   _list.Add("ActFinishDate",new EvlaRa.DataLib.CTableColumn("ActFinishDate","","DateTime",3));
			   
			}
			{
			   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SampleID",ParameterDirection.Input,SqlDbType.Int));
			    if(!_arraylist.Contains("SampleID"))
					_arraylist.Add("SampleID");
				if(!_column_list.ContainsKey("SampleID"))
					_column_list.Add("SampleID","打样主表ID");
			   if(!_list.ContainsKey("SampleID"))
				   _list.Add("SampleID",new EvlaRa.DataLib.CTableColumn("SampleID","","Int",4));
			   
			}
		}
		
		//static instance
		public static CPara_320002 Instance()
		{
			// Each call builds a new object with its own Hashtables and ArrayList, so values set
			// on one instance are not seen by another.
			return new CPara_320002();
		}
	}
}

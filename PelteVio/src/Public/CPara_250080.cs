/*
 * Describes the parameter set for writing one detail row: eight columns, each registered with a
 * direction, a SQL type, a caption and a position. Instance() creates the object, the caller fills
 * the properties, and the inherited CParaBase collections filled by the constructor describe how
 * those values are bound. Column order in the constructor fixes the positions 1 to 8, so the
 * literals there must match the property names.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	/// <summary>
	/// 必填项明细定义
	/// </summary>
	public class CPara_250080:CParaBase
	{

		/// <summary>
		/// Text fields start as "", and IsVerify starts as '0', so unset values are never null.
		/// </summary>
		private string _FieldName	= "";
		private string _FieldCName	= "";
		private char _IsVerify	= '0';

		public int EditMode
		{
			set{ _EditMode= value; }
			get{ return _EditMode; }
		}
		/// <summary>
		/// ID is the key column and, like BoxID in the box definition, is registered as
		/// InputOutput.
		/// </summary>
		public int ID
		{
			set{ _ID= value; }
			get{ return _ID; }
		}
		public int CollisionKind
		{
			set{ _CollisionKind= value; }
			get{ return _CollisionKind; }
		}
		public int CollisionDetailID
		{
			set{ _CollisionDetailID= value; }
			get{ return _CollisionDetailID; }
		}
		public string FieldName
		{
			set{ _FieldName= value; }
			get{ return _FieldName; }
		}
		public string FieldCName
		{
			set{ _FieldCName= value; }
			get{ return _FieldCName; }
		}
		public char IsVerify
		{
			set{ _IsVerify= value; }
			get{ return _IsVerify; }
		}
		public int SortId
		{
			set{ _SortId= value; }
			get{ return _SortId; }
		}
		/// <summary>
		/// The int fields default to 0, so an unset ID, CollisionKind, CollisionDetailID or SortId
		/// is sent as 0.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private int _CollisionKind;
		private int _CollisionDetailID;
		private int _SortId;
		/// <summary>
		/// This constructor follows the same scheme as the other parameter classes. Each column
		/// goes into the property collection, the ordered name list, the caption table and the
		/// column table, and each Hashtable insert is guarded because a repeated key would throw.
		/// </summary>
		private CPara_250080()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection	= CQueryParaCollection.Instance();

			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist	=new System.Collections.ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode" 			,"","Int",1));
			}
            // ID uses InputOutput direction, so the value after execution may differ from the
            // value the caller supplied.
            _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID" 			,"","Int",2));
			}
            _propertycollection.Add(new ParaProperty("CollisionKind",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("CollisionKind"))
			{
				_arraylist.Add("CollisionKind");
			}
			if (!_column_list.ContainsKey("CollisionKind"))
			{
				_column_list.Add("CollisionKind","必填项类型");
			}
			if (!_list.ContainsKey("CollisionKind"))
			{
				_list.Add("CollisionKind",new CTableColumn("CollisionKind" 			,"","Int",3));
			}
            _propertycollection.Add(new ParaProperty("CollisionDetailID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("CollisionDetailID"))
			{
				_arraylist.Add("CollisionDetailID");
			}
			if (!_column_list.ContainsKey("CollisionDetailID"))
			{
				_column_list.Add("CollisionDetailID","必填项明细设置ID");
			}
			if (!_list.ContainsKey("CollisionDetailID"))
			{
				_list.Add("CollisionDetailID",new CTableColumn("CollisionDetailID" 			,"","Int",4));
			}
            _propertycollection.Add(new ParaProperty("FieldName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("FieldName"))
			{
				_arraylist.Add("FieldName");
			}
			if (!_column_list.ContainsKey("FieldName"))
			{
				_column_list.Add("FieldName","字段名称");
			}
			if (!_list.ContainsKey("FieldName"))
			{
				_list.Add("FieldName",new CTableColumn("FieldName" 			,"","VarChar",5));
			}
            _propertycollection.Add(new ParaProperty("FieldCName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("FieldCName"))
			{
				_arraylist.Add("FieldCName");
			}
			if (!_column_list.ContainsKey("FieldCName"))
			{
				_column_list.Add("FieldCName","");
			}
			if (!_list.ContainsKey("FieldCName"))
			{
				_list.Add("FieldCName",new CTableColumn("FieldCName" 			,"","VarChar",6));
			}
            // IsVerify is a single-character flag sent as SqlDbType.Char with position 7.
            _propertycollection.Add(new ParaProperty("IsVerify",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("IsVerify"))
			{
				_arraylist.Add("IsVerify");
			}
			if (!_column_list.ContainsKey("IsVerify"))
			{
				_column_list.Add("IsVerify","是否校验");
			}
			if (!_list.ContainsKey("IsVerify"))
			{
				_list.Add("IsVerify",new CTableColumn("IsVerify" 			,"","Char",7));
			}
            // SortId is registered last, with position 8. A new column appended after it would
            // take position 9.
            _propertycollection.Add(new ParaProperty("SortId",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SortId"))
			{
				_arraylist.Add("SortId");
			}
			if (!_column_list.ContainsKey("SortId"))
			{
				_column_list.Add("SortId","排序");
			}
			if (!_list.ContainsKey("SortId"))
			{
				_list.Add("SortId",new CTableColumn("SortId" 			,"","Int",8));
			}
		}

		/// <summary>
		/// Each call returns a new instance, not a shared one.
		/// </summary>
		public static CPara_250080 Instance()
		{
			return new CPara_250080();
		}
	}
}

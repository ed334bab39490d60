/*
 * Describes a lookup with one input, CollisionKind, which is the only column exposed as a C#
 * property. The other seven columns are registered with ParameterDirection.ReturnValue and have no
 * property or backing field here, so they describe values coming back rather than values the
 * caller sets. The constructor fills the inherited collections in a fixed order that gives
 * positions 1 to 8.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	/// <summary>
	/// 获取必填项明细
	/// </summary>
	public class CPara_250081:CParaBase
	{

		public int CollisionKind
		{
			set{ _CollisionKind= value; }
			get{ return _CollisionKind; }
		}
		/// <summary>
		/// This field defaults to 0, so an unset CollisionKind is sent as 0.
		/// </summary>
		private int _CollisionKind;
		/// <summary>
		/// The same four-way registration as the other parameter classes is used here. Only the
		/// first column is marked Input.
		/// </summary>
		private CPara_250081()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection	= CQueryParaCollection.Instance();

			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist	=new System.Collections.ArrayList();
            _propertycollection.Add(new ParaProperty("CollisionKind",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("CollisionKind"))
			{
				_arraylist.Add("CollisionKind");
			}
			if (!_column_list.ContainsKey("CollisionKind"))
			{
				_column_list.Add("CollisionKind","冲突类型");
			}
			if (!_list.ContainsKey("CollisionKind"))
			{
				_list.Add("CollisionKind",new CTableColumn("CollisionKind" 			,"","Int",1));
			}
            // From here on every column is marked ReturnValue. Code that reads results can look
            // them up by these names, but nothing in this class stores their values.
            _propertycollection.Add(new ParaProperty("CollisionDetailID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("CollisionDetailID"))
			{
				_arraylist.Add("CollisionDetailID");
			}
			if (!_column_list.ContainsKey("CollisionDetailID"))
			{
				_column_list.Add("CollisionDetailID","明细ID");
			}
			if (!_list.ContainsKey("CollisionDetailID"))
			{
				_list.Add("CollisionDetailID",new CTableColumn("CollisionDetailID" 			,"","Int",2));
			}
            _propertycollection.Add(new ParaProperty("CollisionDesc",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("CollisionDesc"))
			{
				_arraylist.Add("CollisionDesc");
			}
			if (!_column_list.ContainsKey("CollisionDesc"))
			{
				_column_list.Add("CollisionDesc","明细描述");
			}
			if (!_list.ContainsKey("CollisionDesc"))
			{
				_list.Add("CollisionDesc",new CTableColumn("CollisionDesc" 			,"","VarChar",3));
			}
            _propertycollection.Add(new ParaProperty("InterFaceID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("InterFaceID"))
			{
				_arraylist.Add("InterFaceID");
			}
			if (!_column_list.ContainsKey("InterFaceID"))
			{
				_column_list.Add("InterFaceID","功能接口ID");
			}
			if (!_list.ContainsKey("InterFaceID"))
			{
				_list.Add("InterFaceID",new CTableColumn("InterFaceID" 			,"","Int",4));
			}
            _propertycollection.Add(new ParaProperty("QueryInterID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("QueryInterID"))
			{
				_arraylist.Add("QueryInterID");
			}
			if (!_column_list.ContainsKey("QueryInterID"))
			{
				_column_list.Add("QueryInterID","");
			}
			if (!_list.ContainsKey("QueryInterID"))
			{
				_list.Add("QueryInterID",new CTableColumn("QueryInterID" 			,"","Int",5));
			}
            // Status is a single character, registered as SqlDbType.Char with position 6.
            _propertycollection.Add(new ParaProperty("Status",ParameterDirection.ReturnValue,SqlDbType.Char));
			if (!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if (!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}
			if (!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status" 			,"","Char",6));
			}
            // SortID is spelled with a capital D here, unlike SortId in the detail definition.
            // Lookups by name in the Hashtable are case-sensitive by default, so the two keys do
            // not match each other.
            _propertycollection.Add(new ParaProperty("SortID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序ID");
			}
			if (!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID" 			,"","Int",7));
			}
            _propertycollection.Add(new ParaProperty("PrimaryField",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("PrimaryField"))
			{
				_arraylist.Add("PrimaryField");
			}
			if (!_column_list.ContainsKey("PrimaryField"))
			{
				_column_list.Add("PrimaryField","主键字段名");
			}
			if (!_list.ContainsKey("PrimaryField"))
			{
				_list.Add("PrimaryField",new CTableColumn("PrimaryField" 			,"","VarChar",8));
			}
		}

		/// <summary>
		/// Each call returns a new instance with its own collections.
		/// </summary>
		public static CPara_250081 Instance()
		{
			return new CPara_250081();
		}
	}
}

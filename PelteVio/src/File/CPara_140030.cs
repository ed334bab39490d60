/*
 * Carries an Int EditMode, an Int ID and a SmallPhoto byte array. At construction each is
 * registered under its property name in the inherited parameter collection, name list, caption
 * table and column table. ID is InputOutput, so it is meant to carry a value both in and out,
 * while the binary SmallPhoto is registered with SqlDbType.Image.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.File
{
	public class CPara_140030:CParaBase
	{
		private int _EditMode;
		private int _ID;
		/// <summary>
		/// Starts as a zero-length array, so an unset SmallPhoto is empty rather than null.
		/// </summary>
		private byte[] _SmallPhoto=new byte[0];
	
		public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value;
			}
		}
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
		public byte[] SmallPhoto
		{
			get
			{
				return _SmallPhoto;
			}
			set
			{
				_SmallPhoto = value;
			}
		}

		/// <summary>
		/// Positions follow registration order: EditMode 1, ID 2, SmallPhoto 3.
		/// </summary>
		private CPara_140030()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
            if (!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode", "类型"); }
            if (!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1)); }
			// ID is the only entry with InputOutput direction; the other two are Input.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
            if(!_arraylist.Contains("ID")){_arraylist.Add("ID");}
            if (!_column_list.ContainsKey("ID")) { _column_list.Add("ID", "ID"); }
            if (!_list.ContainsKey("ID")) { _list.Add("ID", new CTableColumn("ID", "", "Int", 2)); }
			_propertycollection.Add(new ParaProperty("SmallPhoto",ParameterDirection.Input,SqlDbType.Image));
            if(!_arraylist.Contains("SmallPhoto")){_arraylist.Add("SmallPhoto");}
            if (!_column_list.ContainsKey("SmallPhoto")) { _column_list.Add("SmallPhoto", "缩略图"); }
            if (!_list.ContainsKey("SmallPhoto")) { _list.Add("SmallPhoto", new CTableColumn("SmallPhoto", "", "Image", 3)); }
		}		

		public static CPara_140030 Instance()
		{
			return new CPara_140030();
		}

	}

}

/*
 * Describes a seventeen-value parameter set for a database call and holds the values in typed
 * properties. The private constructor makes one pass per parameter: a ParaProperty with name,
 * direction and SQL type goes into the property collection, the name into the ordered name list, a
 * caption into the caption map, and a CTableColumn with the SQL type name and a position into the
 * column map. Instance is the only way to get an object, and it builds these tables again each
 * time. The same name string keys every entry and matches the property of that name, so a rename
 * must change all of them together.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Product
{
	/// <summary>
	/// The collection fields the constructor assigns are inherited from CParaBase; this class only
	/// fills them and adds the value properties.
	/// </summary>
	public class CPara_50144:EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Private so that objects come only from Instance; all table setup happens here, so an
		/// object is fully described before any value is set on it.
		/// </summary>
		private CPara_50144()
		{
			// The two collections come from their library factories, while the two Hashtables and
			// the ArrayList below are created fresh, so each object starts with empty lookup
			// tables of its own.
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps a parameter name to its CTableColumn and _column_list maps it to a
			// display caption; _arraylist keeps the names in registration order, which the
			// Hashtables do not preserve.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			// Every parameter follows the same four steps. The Contains checks matter because
			// Hashtable.Add throws ArgumentException on a duplicate key; with fresh tables they
			// only take effect if a name is repeated in this constructor. EditMode's caption is
			// the name itself.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
			if(!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode","EditMode"); }
			// CTableColumn takes the name, an empty string, the SQL type name as text and a
			// position; positions run from 1 for EditMode to 17 for SortID, following registration
			// order.
			if(!_list.ContainsKey("EditMode")) { _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CatalogID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CatalogID")) { _arraylist.Add("CatalogID"); }
			if(!_column_list.ContainsKey("CatalogID")) { _column_list.Add("CatalogID","目录号"); }
			if(!_list.ContainsKey("CatalogID")) { _list.Add("CatalogID",new EvlaRa.DataLib.CTableColumn("CatalogID","","Int",2)); }
			// ImageID is the only InputOutput parameter in this set, so it is the one value the
			// call can hand back; every other parameter here is Input only.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImageID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ImageID")) { _arraylist.Add("ImageID"); }
			if(!_column_list.ContainsKey("ImageID")) { _column_list.Add("ImageID","ID"); }
			if(!_list.ContainsKey("ImageID")) { _list.Add("ImageID",new EvlaRa.DataLib.CTableColumn("ImageID","","Int",3)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID")) { _arraylist.Add("ModuleID"); }
			if(!_column_list.ContainsKey("ModuleID")) { _column_list.Add("ModuleID","模块ID"); }
			if(!_list.ContainsKey("ModuleID")) { _list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",4)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BillID")) { _arraylist.Add("BillID"); }
			if(!_column_list.ContainsKey("BillID")) { _column_list.Add("BillID","BillID"); }
			if(!_list.ContainsKey("BillID")) { _list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",5)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartsType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("PartsType")) { _arraylist.Add("PartsType"); }
			if(!_column_list.ContainsKey("PartsType")) { _column_list.Add("PartsType","配件类型"); }
			if(!_list.ContainsKey("PartsType")) { _list.Add("PartsType",new EvlaRa.DataLib.CTableColumn("PartsType","","Int",6)); }
			// PartGuid is registered as Char, so its property holds the value as a string.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PartGuid",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("PartGuid")) { _arraylist.Add("PartGuid"); }
			if(!_column_list.ContainsKey("PartGuid")) { _column_list.Add("PartGuid","配件Guid"); }
			if(!_list.ContainsKey("PartGuid")) { _list.Add("PartGuid",new EvlaRa.DataLib.CTableColumn("PartGuid","","Char",7)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImageType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ImageType")) { _arraylist.Add("ImageType"); }
			if(!_column_list.ContainsKey("ImageType")) { _column_list.Add("ImageType","图片类型"); }
			if(!_list.ContainsKey("ImageType")) { _list.Add("ImageType",new EvlaRa.DataLib.CTableColumn("ImageType","","Int",8)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImageName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ImageName")) { _arraylist.Add("ImageName"); }
			if(!_column_list.ContainsKey("ImageName")) { _column_list.Add("ImageName","图片名称"); }
			if(!_list.ContainsKey("ImageName")) { _list.Add("ImageName",new EvlaRa.DataLib.CTableColumn("ImageName","","VarChar",9)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImageFmt",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ImageFmt")) { _arraylist.Add("ImageFmt"); }
			if(!_column_list.ContainsKey("ImageFmt")) { _column_list.Add("ImageFmt","图片格式"); }
			if(!_list.ContainsKey("ImageFmt")) { _list.Add("ImageFmt",new EvlaRa.DataLib.CTableColumn("ImageFmt","","VarChar",10)); }
			// The database type is DateTime, while the ImageDate property keeps the value as a
			// string.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImageDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("ImageDate")) { _arraylist.Add("ImageDate"); }
			if(!_column_list.ContainsKey("ImageDate")) { _column_list.Add("ImageDate","图片日期"); }
			if(!_list.ContainsKey("ImageDate")) { _list.Add("ImageDate",new EvlaRa.DataLib.CTableColumn("ImageDate","","DateTime",11)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImageSize",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ImageSize")) { _arraylist.Add("ImageSize"); }
			if(!_column_list.ContainsKey("ImageSize")) { _column_list.Add("ImageSize","图片大小"); }
			if(!_list.ContainsKey("ImageSize")) { _list.Add("ImageSize",new EvlaRa.DataLib.CTableColumn("ImageSize","","Int",12)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImageGuid",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("ImageGuid")) { _arraylist.Add("ImageGuid"); }
			if(!_column_list.ContainsKey("ImageGuid")) { _column_list.Add("ImageGuid","图片Guid"); }
			if(!_list.ContainsKey("ImageGuid")) { _list.Add("ImageGuid",new EvlaRa.DataLib.CTableColumn("ImageGuid","","Char",13)); }
			// ThumbImage is the only Image parameter, and its property holds raw bytes.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ThumbImage",ParameterDirection.Input,SqlDbType.Image));
			if(!_arraylist.Contains("ThumbImage")) { _arraylist.Add("ThumbImage"); }
			if(!_column_list.ContainsKey("ThumbImage")) { _column_list.Add("ThumbImage","缩略图"); }
			if(!_list.ContainsKey("ThumbImage")) { _list.Add("ThumbImage",new EvlaRa.DataLib.CTableColumn("ThumbImage","","Image",14)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsDefault",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsDefault")) { _arraylist.Add("IsDefault"); }
			if(!_column_list.ContainsKey("IsDefault")) { _column_list.Add("IsDefault","是否默认"); }
			if(!_list.ContainsKey("IsDefault")) { _list.Add("IsDefault",new EvlaRa.DataLib.CTableColumn("IsDefault","","Char",15)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo")) { _arraylist.Add("Memo"); }
			if(!_column_list.ContainsKey("Memo")) { _column_list.Add("Memo","备注"); }
			if(!_list.ContainsKey("Memo")) { _list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",16)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID")) { _arraylist.Add("SortID"); }
			if(!_column_list.ContainsKey("SortID")) { _column_list.Add("SortID","排序ID"); }
			if(!_list.ContainsKey("SortID")) { _list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",17)); }
		}

		/// <summary>
		/// Despite its name, this returns a new object on every call, so each caller gets its own
		/// values and its own freshly built tables; nothing is cached.
		/// </summary>
		public static CPara_50144 Instance()
		{
			return new CPara_50144();
		}
		#region
		/// <summary>
		/// Each backing field holds the value for the parameter of the same name; ints start at 0
		/// and strings at an empty string unless another default is given.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{
			get{ return _EditMode; }
			set{ _EditMode=value; }
		}
		private int _CatalogID;
		public int CatalogID
		{
			get{ return _CatalogID; }
			set{ _CatalogID=value; }
		}
		private int _ImageID;
		public int ImageID
		{
			get{ return _ImageID; }
			set{ _ImageID=value; }
		}
		private int _ModuleID;
		public int ModuleID
		{
			get{ return _ModuleID; }
			set{ _ModuleID=value; }
		}
		private int _BillID;
		public int BillID
		{
			get{ return _BillID; }
			set{ _BillID=value; }
		}
		private int _PartsType;
		public int PartsType
		{
			get{ return _PartsType; }
			set{ _PartsType=value; }
		}
		private string _PartGuid="";
		public string PartGuid
		{
			get{ return _PartGuid; }
			set{ _PartGuid=value; }
		}
		private int _ImageType;
		public int ImageType
		{
			get{ return _ImageType; }
			set{ _ImageType=value; }
		}
		private string _ImageName="";
		public string ImageName
		{
			get{ return _ImageName; }
			set{ _ImageName=value; }
		}
		private string _ImageFmt="";
		public string ImageFmt
		{
			get{ return _ImageFmt; }
			set{ _ImageFmt=value; }
		}
		/// <summary>
		/// Defaults to the text 1999-1-1 rather than an empty string, so an unset ImageDate still
		/// carries that date text.
		/// </summary>
		private string _ImageDate="1999-1-1";
		public string ImageDate
		{
			get{ return _ImageDate; }
			set{ _ImageDate=value; }
		}
		private int _ImageSize;
		public int ImageSize
		{
			get{ return _ImageSize; }
			set{ _ImageSize=value; }
		}
		private string _ImageGuid="";
		public string ImageGuid
		{
			get{ return _ImageGuid; }
			set{ _ImageGuid=value; }
		}
		/// <summary>
		/// Starts as an empty array, not null, so reading ThumbImage before it is set yields length
		/// 0; the setter stores whatever array is passed, including null.
		/// </summary>
		private byte[] _ThumbImage=new byte[0];
		public byte[] ThumbImage
		{
			get{ return _ThumbImage; }
			set{ _ThumbImage=value; }
		}
		private string _IsDefault="";
		public string IsDefault
		{
			get{ return _IsDefault; }
			set{ _IsDefault=value; }
		}
		private string _Memo="";
		public string Memo
		{
			get{ return _Memo; }
			set{ _Memo=value; }
		}
		private int _SortID;
		public int SortID
		{
			get{ return _SortID; }
			set{ _SortID=value; }
		}
		#endregion
	}
}

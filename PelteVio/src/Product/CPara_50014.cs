/*
 * Holds fifteen values as plain properties. Its private constructor registers the same fifteen
 * names, in declaration order, in the metadata collections inherited from CParaBase. For each name
 * it adds a ParaProperty with a ParameterDirection and SqlDbType, appends the name to _arraylist,
 * maps it to a display label in _column_list, and maps it to a CTableColumn in _list carrying a
 * type name and a position from 1 to 15. Callers get an object only through Instance, which runs
 * the constructor again for every object, and then set the properties they need.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Product
{
	/// <summary>
	/// CPara_50014 参数类，和过程名是一一对应的
	/// 创建日期： 2012-07-16
	/// </summary>
	public class CPara_50014 : EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
		private int _ProductImageID;
		private int _ProductID;
		/// <summary>
		/// String fields start as empty strings, so a new instance returns "" rather than null from
		/// their getters until a caller assigns a value.
		/// </summary>
		private string _RecGuid=""; //规格Guid
		private string _SupplyGuid=""; //供应商Guid
		private int _ImageType;
		private string _ImageName="";
		private string _ImageGuid="";
		private int _ImageSize;
		private string _ImageFmt="";
		private string _IsDefault=""; //默认图片
		/// <summary>
		/// FileDate is held as text with a fixed default, while the constructor registers it with
		/// SqlDbType.DateTime, so any value assigned here is a string standing for a date.
		/// </summary>
		private string _FileDate="1999-1-1"; //文件日期
		private string _Memo="";
		/// <summary>
		/// ThumbImage starts as a zero-length array rather than null and is registered with
		/// SqlDbType.Image.
		/// </summary>
		private byte[] _ThumbImage=new byte [0];
		private int _SortID;
  
		public int EditMode
		{ 
			get
			{
				return this._EditMode;
			}
			set
			{
				this._EditMode = value;
			}
		} 

		/// <summary>
		/// ProductImageID is the one property of this class registered with
		/// ParameterDirection.InputOutput; the other fourteen are all Input.
		/// </summary>
		public int ProductImageID
		{ 
			get
			{
				return this._ProductImageID;
			}
			set
			{
				this._ProductImageID = value;
			}
		} 

		public int ProductID
		{ 
			get
			{
				return this._ProductID;
			}
			set
			{
				this._ProductID = value;
			}
		} 

		public string RecGuid
		{ 
			get
			{
				return this._RecGuid;
			}
			set
			{
				this._RecGuid = value;
			}
		} 

		public string SupplyGuid
		{ 
			get
			{
				return this._SupplyGuid;
			}
			set
			{
				this._SupplyGuid = value;
			}
		} 

		public int ImageType
		{ 
			get
			{
				return this._ImageType;
			}
			set
			{
				this._ImageType = value;
			}
		} 

		public string ImageName
		{ 
			get
			{
				return this._ImageName;
			}
			set
			{
				this._ImageName = value;
			}
		} 

		public string ImageGuid
		{ 
			get
			{
				return this._ImageGuid;
			}
			set
			{
				this._ImageGuid = value;
			}
		} 

		public int ImageSize
		{ 
			get
			{
				return this._ImageSize;
			}
			set
			{
				this._ImageSize = value;
			}
		} 

		public string ImageFmt
		{ 
			get
			{
				return this._ImageFmt;
			}
			set
			{
				this._ImageFmt = value;
			}
		} 

		public string IsDefault
		{ 
			get
			{
				return this._IsDefault;
			}
			set
			{
				this._IsDefault = value;
			}
		} 

		public string FileDate
		{ 
			get
			{
				return this._FileDate;
			}
			set
			{
				this._FileDate = value;
			}
		} 

		public string Memo
		{ 
			get
			{
				return this._Memo;
			}
			set
			{
				this._Memo = value;
			}
		} 

		public byte[] ThumbImage
		{ 
			get
			{
				return this._ThumbImage;
			}
			set
			{
				this._ThumbImage = value;
			}
		} 

		public int SortID
		{ 
			get
			{
				return this._SortID;
			}
			set
			{
				this._SortID = value;
			}
		} 

  
		/// <summary>
		/// Private, so objects come only from Instance; the body runs the same four registrations
		/// once per property, in the order the properties are declared.
		/// </summary>
		private CPara_50014()
		{
			_propertycollection = ParaPropertyCollection.Instance( );
			// _qurycollection is assigned here, and no entry is added to it in this constructor.
			_qurycollection = CQueryParaCollection.Instance();
			// _list, _column_list and _arraylist are created new in each construction, so they
			// start empty and are never shared between two instances; _propertycollection and
			// _qurycollection come from their own Instance calls instead.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new ArrayList();
			

			// Every block uses the same key text for all four collections, and that key matches
			// the property name exactly, so a renamed property needs its key changed in all four
			// places of its block to stay in step.
			_propertycollection.Add( new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int ) ) ;

			// Hashtable.Add throws ArgumentException on a key already present, so the Contains and
			// ContainsKey checks skip a repeated name instead of failing; with fresh collections
			// and distinct names, as here, each check passes and every Add runs.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// CTableColumn gets the name, an empty second argument, the SqlDbType written as
				// text ("Int"), and the position; positions rise by one per block, so EditMode is
				// 1 and SortID is 15, the same order as _arraylist.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1 ));
			}
			
			// InputOutput marks ProductImageID as a value that can come back after the call as
			// well as go in.
			_propertycollection.Add( new ParaProperty("ProductImageID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int ) ) ;
			
			if(!_arraylist.Contains("ProductImageID"))
			{
				_arraylist.Add("ProductImageID");
			}
			if(!_column_list.ContainsKey("ProductImageID"))
			{
				_column_list.Add("ProductImageID","ProductImageID");
			}
			if(!_list.ContainsKey("ProductImageID"))
			{
				_list.Add("ProductImageID",new CTableColumn("ProductImageID","","Int",2 ));
			}
			
			_propertycollection.Add( new ParaProperty("ProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int ) ) ;
			
			if(!_arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
				// Labels differ from the key from ProductID through ThumbImage, while EditMode,
				// ProductImageID and SortID use their own names as labels.
				_column_list.Add("ProductID","主表ID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID",new CTableColumn("ProductID","","Int",3 ));
			}
			
			_propertycollection.Add( new ParaProperty("RecGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char ) ) ;
			
			if(!_arraylist.Contains("RecGuid"))
			{
				_arraylist.Add("RecGuid");
			}
			if(!_column_list.ContainsKey("RecGuid"))
			{
				_column_list.Add("RecGuid","规格Guid");
			}
			if(!_list.ContainsKey("RecGuid"))
			{
				_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",4 ));
			}
			
			_propertycollection.Add( new ParaProperty("SupplyGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char ) ) ;
			
			if(!_arraylist.Contains("SupplyGuid"))
			{
				_arraylist.Add("SupplyGuid");
			}
			if(!_column_list.ContainsKey("SupplyGuid"))
			{
				_column_list.Add("SupplyGuid","供应商Guid");
			}
			if(!_list.ContainsKey("SupplyGuid"))
			{
				_list.Add("SupplyGuid",new CTableColumn("SupplyGuid","","Char",5 ));
			}
			
			_propertycollection.Add( new ParaProperty("ImageType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int ) ) ;
			
			if(!_arraylist.Contains("ImageType"))
			{
				_arraylist.Add("ImageType");
			}
			if(!_column_list.ContainsKey("ImageType"))
			{
				_column_list.Add("ImageType","图片类型");
			}
			if(!_list.ContainsKey("ImageType"))
			{
				_list.Add("ImageType",new CTableColumn("ImageType","","Int",6 ));
			}
			
			_propertycollection.Add( new ParaProperty("ImageName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar ) ) ;
			
			if(!_arraylist.Contains("ImageName"))
			{
				_arraylist.Add("ImageName");
			}
			if(!_column_list.ContainsKey("ImageName"))
			{
				_column_list.Add("ImageName","图片名称");
			}
			if(!_list.ContainsKey("ImageName"))
			{
				_list.Add("ImageName",new CTableColumn("ImageName","","VarChar",7 ));
			}
			
			_propertycollection.Add( new ParaProperty("ImageGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char ) ) ;
			
			if(!_arraylist.Contains("ImageGuid"))
			{
				_arraylist.Add("ImageGuid");
			}
			if(!_column_list.ContainsKey("ImageGuid"))
			{
				_column_list.Add("ImageGuid","图片Guid");
			}
			if(!_list.ContainsKey("ImageGuid"))
			{
				_list.Add("ImageGuid",new CTableColumn("ImageGuid","","Char",8 ));
			}
			
			_propertycollection.Add( new ParaProperty("ImageSize",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int ) ) ;
			
			if(!_arraylist.Contains("ImageSize"))
			{
				_arraylist.Add("ImageSize");
			}
			if(!_column_list.ContainsKey("ImageSize"))
			{
				_column_list.Add("ImageSize","图片大小");
			}
			if(!_list.ContainsKey("ImageSize"))
			{
				_list.Add("ImageSize",new CTableColumn("ImageSize","","Int",9 ));
			}
			
			_propertycollection.Add( new ParaProperty("ImageFmt",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar ) ) ;
			
			if(!_arraylist.Contains("ImageFmt"))
			{
				_arraylist.Add("ImageFmt");
			}
			if(!_column_list.ContainsKey("ImageFmt"))
			{
				_column_list.Add("ImageFmt","图片后缀");
			}
			if(!_list.ContainsKey("ImageFmt"))
			{
				_list.Add("ImageFmt",new CTableColumn("ImageFmt","","VarChar",10 ));
			}
			
			_propertycollection.Add( new ParaProperty("IsDefault",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char ) ) ;
			
			if(!_arraylist.Contains("IsDefault"))
			{
				_arraylist.Add("IsDefault");
			}
			if(!_column_list.ContainsKey("IsDefault"))
			{
				_column_list.Add("IsDefault","默认图片");
			}
			if(!_list.ContainsKey("IsDefault"))
			{
				_list.Add("IsDefault",new CTableColumn("IsDefault","","Char",11 ));
			}
			
			_propertycollection.Add( new ParaProperty("FileDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime ) ) ;
			
			if(!_arraylist.Contains("FileDate"))
			{
				_arraylist.Add("FileDate");
			}
			if(!_column_list.ContainsKey("FileDate"))
			{
				_column_list.Add("FileDate","文件日期");
			}
			if(!_list.ContainsKey("FileDate"))
			{
				_list.Add("FileDate",new CTableColumn("FileDate","","DateTime",12 ));
			}
			
			_propertycollection.Add( new ParaProperty("Memo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar ) ) ;
			
			if(!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}
			if(!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo","备注");
			}
			if(!_list.ContainsKey("Memo"))
			{
				_list.Add("Memo",new CTableColumn("Memo","","VarChar",13 ));
			}
			
			_propertycollection.Add( new ParaProperty("ThumbImage",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Image ) ) ;
			
			if(!_arraylist.Contains("ThumbImage"))
			{
				_arraylist.Add("ThumbImage");
			}
			if(!_column_list.ContainsKey("ThumbImage"))
			{
				_column_list.Add("ThumbImage","缩略图");
			}
			if(!_list.ContainsKey("ThumbImage"))
			{
				_list.Add("ThumbImage",new CTableColumn("ThumbImage","","Image",14 ));
			}
			
			_propertycollection.Add( new ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int ) ) ;
			
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","SortID");
			}
			if(!_list.ContainsKey("SortID"))
			{
				// SortID closes the list at position 15, so each of the three local collections
				// ends with fifteen entries, one per declared property.
				_list.Add("SortID",new CTableColumn("SortID","","Int",15 ));
			}
			

		}

		/// <summary>
		/// 参数类的实例化。
		/// </summary>
		/// <returns>返回该参数类的实例对象。</returns>
		public static CPara_50014 Instance()
		{
			// Returns a new object on every call rather than a shared one, so values set on one
			// instance are never seen through another.
			return new CPara_50014();
		}
	}
}

/*
 * Holds thirteen values as plain properties and registers the same thirteen names, in declaration
 * order, in the metadata collections inherited from CParaBase. Each name gets a ParaProperty with
 * its direction and SqlDbType, an entry in _arraylist, a display label in _column_list, and a
 * CTableColumn in _list at positions 1 to 13. Objects come only from Instance, which runs the
 * private constructor, so the registration happens again for each object. Callers then set
 * whichever properties they need before passing the object on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Product
{
	/// <summary>
	/// CPara_50015 参数类，和过程名是一一对应的
	/// 创建日期： 2012-08-01
	/// </summary>
	public class CPara_50015 : EvlaRa.DataLib.CParaBase
	{
		private int _ProductTypeID;
		private int _SchemeID;
		/// <summary>
		/// String fields default to empty strings, so unset values read as "" rather than null.
		/// </summary>
		private string _GoodsCode="";
		private int _ImageType;
		private string _ImageName="";
		private string _ImageGuid="";
		private int _ImageSize;
		private string _ImageFmt="";
		/// <summary>
		/// FileDate keeps its default as text, though it is registered with SqlDbType.DateTime
		/// below.
		/// </summary>
		private string _FileDate="1999-1-1";
		/// <summary>
		/// Zero-length array by default, so ThumbImage is not null until a caller assigns null.
		/// </summary>
		private byte[] _ThumbImage=new byte [0];
		/// <summary>
		/// ProductID is declared after the image fields and is the only property here registered as
		/// InputOutput.
		/// </summary>
		private int _ProductID;
		private string _OpCode="";
		private string _OpName="";
  
		public int ProductTypeID
		{ 
			get
			{
				return this._ProductTypeID;
			}
			set
			{
				this._ProductTypeID = value;
			}
		} 

		public int SchemeID
		{ 
			get
			{
				return this._SchemeID;
			}
			set
			{
				this._SchemeID = value;
			}
		} 

		public string GoodsCode
		{ 
			get
			{
				return this._GoodsCode;
			}
			set
			{
				this._GoodsCode = value;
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

		public string OpCode
		{ 
			get
			{
				return this._OpCode;
			}
			set
			{
				this._OpCode = value;
			}
		} 

		public string OpName
		{ 
			get
			{
				return this._OpName;
			}
			set
			{
				this._OpName = value;
			}
		} 

  
		/// <summary>
		/// Private constructor: it creates empty _list, _column_list and _arraylist for this
		/// object, then runs one four-step block per property.
		/// </summary>
		private CPara_50015()
		{
			_propertycollection = ParaPropertyCollection.Instance( );
			// _qurycollection is assigned but receives no entries in this constructor.
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new ArrayList();
			

			// All four registrations in a block use the same key, which equals the property name;
			// the block order fixes both the _arraylist order and the CTableColumn position.
			_propertycollection.Add( new ParaProperty("ProductTypeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int ) ) ;

			// The guards skip a name already present, since Hashtable.Add throws on a duplicate
			// key; with distinct names in fresh collections, every Add here runs.
			if(!_arraylist.Contains("ProductTypeID"))
			{
				_arraylist.Add("ProductTypeID");
			}
			if(!_column_list.ContainsKey("ProductTypeID"))
			{
				// Every label in this class is descriptive text rather than a copy of the key.
				_column_list.Add("ProductTypeID","目录ID");
			}
			if(!_list.ContainsKey("ProductTypeID"))
			{
				// Positions start at 1 with ProductTypeID and rise by one per block to 13 with
				// OpName.
				_list.Add("ProductTypeID",new CTableColumn("ProductTypeID","","Int",1 ));
			}
			
			_propertycollection.Add( new ParaProperty("SchemeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int ) ) ;
			
			if(!_arraylist.Contains("SchemeID"))
			{
				_arraylist.Add("SchemeID");
			}
			if(!_column_list.ContainsKey("SchemeID"))
			{
				_column_list.Add("SchemeID","方案ID");
			}
			if(!_list.ContainsKey("SchemeID"))
			{
				_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",2 ));
			}
			
			_propertycollection.Add( new ParaProperty("GoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar ) ) ;
			
			if(!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode");
			}
			if(!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","产品编码");
			}
			if(!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",3 ));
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
				_list.Add("ImageType",new CTableColumn("ImageType","","Int",4 ));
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
				_list.Add("ImageName",new CTableColumn("ImageName","","VarChar",5 ));
			}
			
			_propertycollection.Add( new ParaProperty("ImageGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char ) ) ;
			
			if(!_arraylist.Contains("ImageGuid"))
			{
				_arraylist.Add("ImageGuid");
			}
			if(!_column_list.ContainsKey("ImageGuid"))
			{
				_column_list.Add("ImageGuid","图片Guid值");
			}
			if(!_list.ContainsKey("ImageGuid"))
			{
				_list.Add("ImageGuid",new CTableColumn("ImageGuid","","Char",6 ));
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
				_list.Add("ImageSize",new CTableColumn("ImageSize","","Int",7 ));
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
				_list.Add("ImageFmt",new CTableColumn("ImageFmt","","VarChar",8 ));
			}
			
			// DateTime is the type recorded for FileDate in both ParaProperty and CTableColumn.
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
				_list.Add("FileDate",new CTableColumn("FileDate","","DateTime",9 ));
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
				// ThumbImage is recorded with SqlDbType.Image and the type name "Image", at
				// position 10.
				_list.Add("ThumbImage",new CTableColumn("ThumbImage","","Image",10 ));
			}
			
			// InputOutput lets ProductID carry a value back after the call, unlike the Input
			// direction of every other name here.
			_propertycollection.Add( new ParaProperty("ProductID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int ) ) ;
			
			if(!_arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID","产品ID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID",new CTableColumn("ProductID","","Int",11 ));
			}
			
			// OpCode and OpName are both VarChar inputs registered after ProductID.
			_propertycollection.Add( new ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar ) ) ;
			
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","创建人");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",12 ));
			}
			
			_propertycollection.Add( new ParaProperty("OpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar ) ) ;
			
			if(!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}
			if(!_column_list.ContainsKey("OpName"))
			{
				// OpName's label text is the same as OpCode's, so only the key tells the two
				// entries apart in _column_list.
				_column_list.Add("OpName","创建人");
			}
			if(!_list.ContainsKey("OpName"))
			{
				// OpName is the thirteenth and last entry, matching the thirteen declared
				// properties.
				_list.Add("OpName",new CTableColumn("OpName","","VarChar",13 ));
			}
			

		}

		/// <summary>
		/// 参数类的实例化。
		/// </summary>
		/// <returns>返回该参数类的实例对象。</returns>
		public static CPara_50015 Instance()
		{
			// Each call builds a separate object with its own property values and its own local
			// collections.
			return new CPara_50015();
		}
	}
}

/*
 * Holds an eight-entry parameter set for a product image: product, spec, image ID and type, a
 * record GUID, a mode string and a flag. Each entry's metadata goes into the inherited collections
 * in a fixed order. Seven entries are inputs backed by properties; ThumbImage is registered with
 * ReturnValue direction and Image SQL type but has no property on the class. Each call of
 * Instance() constructs and registers a new object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Product
{
	///<summary>
	///CPara_50086
	///</summary>
	public class CPara_50086 : CParaBase
	{
		private int _ProductID;
		public int ProductID
		{
			get{return _ProductID;}
			set{_ProductID = value;}
		}

		private int _SpecID;
		public int SpecID
		{
			get{return _SpecID;}
			set{_SpecID = value;}
		}

		private int _ImageID;
		public int ImageID
		{
			get{return _ImageID;}
			set{_ImageID = value;}
		}

		private int _ImageType;
		public int ImageType
		{
			get{return _ImageType;}
			set{_ImageType = value;}
		}

		/// <summary>
		/// String properties start as an empty string rather than null, and integer properties
		/// start at 0.
		/// </summary>
		private string _RecGuid = "";
		public string RecGuid
		{
			get{return _RecGuid;}
			set{_RecGuid = value;}
		}

		private string _Mode = "";
		public string Mode
		{
			get{return _Mode;}
			set{_Mode = value;}
		}

		private int _OnlyGUID;
		public int OnlyGUID
		{
			get{return _OnlyGUID;}
			set{_OnlyGUID = value;}
		}

		/// <summary>
		/// Each block adds the ParaProperty unconditionally but guards the three local collections.
		/// Hashtable.Add throws ArgumentException on a repeated key, so the ContainsKey checks make
		/// a repeated name a no-op for those tables; the ParaProperty Add has no such check.
		/// </summary>
		private CPara_50086 ()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist = new ArrayList();

			#region _propertycollection
			_propertycollection.Add( new ParaProperty("ProductID",ParameterDirection.Input,SqlDbType.Int));
			if(! _arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}
			if(! _column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID","产品ID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID",new CTableColumn("ProductID","","Int",1));
			}
			 _propertycollection.Add( new ParaProperty("SpecID",ParameterDirection.Input,SqlDbType.Int));
			if(! _arraylist.Contains("SpecID"))
			{
				_arraylist.Add("SpecID");
			}
			if(! _column_list.ContainsKey("SpecID"))
			{
				_column_list.Add("SpecID","规格ID");
			}
			if(!_list.ContainsKey("SpecID"))
			{
				_list.Add("SpecID",new CTableColumn("SpecID","","Int",2));
			}
			 _propertycollection.Add( new ParaProperty("ImageID",ParameterDirection.Input,SqlDbType.Int));
			if(! _arraylist.Contains("ImageID"))
			{
				_arraylist.Add("ImageID");
			}
			if(! _column_list.ContainsKey("ImageID"))
			{
				_column_list.Add("ImageID","图片ID");
			}
			if(!_list.ContainsKey("ImageID"))
			{
				_list.Add("ImageID",new CTableColumn("ImageID","","Int",3));
			}
			 _propertycollection.Add( new ParaProperty("ImageType",ParameterDirection.Input,SqlDbType.Int));
			if(! _arraylist.Contains("ImageType"))
			{
				_arraylist.Add("ImageType");
			}
			if(! _column_list.ContainsKey("ImageType"))
			{
				_column_list.Add("ImageType","图片类型");
			}
			if(!_list.ContainsKey("ImageType"))
			{
				_list.Add("ImageType",new CTableColumn("ImageType","","Int",4));
			}
			 // RecGuid and Mode are Char rather than VarChar. The CTableColumn type text "Char"
			 // mirrors the SqlDbType name, as "Int" does for the integer entries.
			 _propertycollection.Add( new ParaProperty("RecGuid",ParameterDirection.Input,SqlDbType.Char));
			if(! _arraylist.Contains("RecGuid"))
			{
				_arraylist.Add("RecGuid");
			}
			if(! _column_list.ContainsKey("RecGuid"))
			{
				_column_list.Add("RecGuid","Guid");
			}
			if(!_list.ContainsKey("RecGuid"))
			{
				_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",5));
			}
			 _propertycollection.Add( new ParaProperty("Mode",ParameterDirection.Input,SqlDbType.Char));
			if(! _arraylist.Contains("Mode"))
			{
				_arraylist.Add("Mode");
			}
			if(! _column_list.ContainsKey("Mode"))
			{
				_column_list.Add("Mode","查询模式");
			}
			if(!_list.ContainsKey("Mode"))
			{
				_list.Add("Mode",new CTableColumn("Mode","","Char",6));
			}
			 // Positions are literal numbers, not derived from the order of the blocks, so
			 // inserting or removing an entry means renumbering the later ones by hand. Here
			 // ThumbImage is 7 and OnlyGUID is 8.
			 _propertycollection.Add( new ParaProperty("ThumbImage",ParameterDirection.ReturnValue,SqlDbType.Image));
			if(! _arraylist.Contains("ThumbImage"))
			{
				_arraylist.Add("ThumbImage");
			}
			if(! _column_list.ContainsKey("ThumbImage"))
			{
				_column_list.Add("ThumbImage","缩略图");
			}
			if(!_list.ContainsKey("ThumbImage"))
			{
				_list.Add("ThumbImage",new CTableColumn("ThumbImage","","Image",7));
			}
			 _propertycollection.Add( new ParaProperty("OnlyGUID",ParameterDirection.Input,SqlDbType.Int));
			if(! _arraylist.Contains("OnlyGUID"))
			{
				_arraylist.Add("OnlyGUID");
			}
			if(! _column_list.ContainsKey("OnlyGUID"))
			{
				_column_list.Add("OnlyGUID","仅仅GUID");
			}
			if(!_list.ContainsKey("OnlyGUID"))
			{
				_list.Add("OnlyGUID",new CTableColumn("OnlyGUID","","Int",8));
			}
			#endregion
		}

		/// <summary>
		/// Returns a new object on every call.
		/// </summary>
		public static CPara_50086 Instance()
		{
			return new CPara_50086();
		}
	}
}

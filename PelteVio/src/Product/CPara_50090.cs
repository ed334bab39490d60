/*
 * Defines a ten-entry parameter set for an image record: an edit mode, bill, module and product
 * IDs, image ID and type, a GUID, a memo, a file name and a thumbnail. Nine entries are inputs
 * backed by properties; ThumbImage is registered with ReturnValue direction and Image type but has
 * no property here. The private constructor registers each entry in the inherited property
 * collection and three local tables, with CTableColumn positions 1 to 10 following registration
 * order. Instance() constructs a fresh object per call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Product
{
	///<summary>
	///CPara_50090
	///</summary>
	public class CPara_50090 : CParaBase
	{
		private int _EditMode;
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode = value;}
		}

		private int _BillID;
		public int BillID
		{
			get{return _BillID;}
			set{_BillID = value;}
		}

		private int _ModuleID;
		public int ModuleID
		{
			get{return _ModuleID;}
			set{_ModuleID = value;}
		}

		private int _ProductID;
		public int ProductID
		{
			get{return _ProductID;}
			set{_ProductID = value;}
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
		/// The three string properties start as an empty string and the six integer ones at 0, so
		/// an object straight from Instance() holds no nulls.
		/// </summary>
		private string _RecGuid = "";
		public string RecGuid
		{
			get{return _RecGuid;}
			set{_RecGuid = value;}
		}

		private string _Memo = "";
		public string Memo
		{
			get{return _Memo;}
			set{_Memo = value;}
		}

		private string _ImageName = "";
		public string ImageName
		{
			get{return _ImageName;}
			set{_ImageName = value;}
		}

		/// <summary>
		/// The three local collections are created here, so the Contains and ContainsKey guards
		/// below find them empty at first. The guards only skip an entry whose name appears twice,
		/// which Hashtable.Add would otherwise reject with ArgumentException. The ParaProperty Add
		/// calls have no such guard.
		/// </summary>
		private CPara_50090 ()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist = new ArrayList();

			#region _propertycollection
			// _arraylist keeps insertion order, so the name list ends up running from EditMode to
			// ThumbImage in the order written. A Hashtable keeps no order, which is why each
			// CTableColumn carries its own position number.
			_propertycollection.Add( new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(! _arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(! _column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			 _propertycollection.Add( new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if(! _arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
			}
			if(! _column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID","打样单ID");
			}
			if(!_list.ContainsKey("BillID"))
			{
				_list.Add("BillID",new CTableColumn("BillID","","Int",2));
			}
			 _propertycollection.Add( new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(! _arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(! _column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块ID");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
			}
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
				_list.Add("ProductID",new CTableColumn("ProductID","","Int",4));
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
				_list.Add("ImageID",new CTableColumn("ImageID","","Int",5));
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
				_list.Add("ImageType",new CTableColumn("ImageType","","Int",6));
			}
			 // RecGuid is the only Char entry here, while Memo and ImageName are VarChar. Each
			 // CTableColumn type string matches its SqlDbType name.
			 _propertycollection.Add( new ParaProperty("RecGuid",ParameterDirection.Input,SqlDbType.Char));
			if(! _arraylist.Contains("RecGuid"))
			{
				_arraylist.Add("RecGuid");
			}
			if(! _column_list.ContainsKey("RecGuid"))
			{
				_column_list.Add("RecGuid","图片Guid");
			}
			if(!_list.ContainsKey("RecGuid"))
			{
				_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",7));
			}
			 _propertycollection.Add( new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
			if(! _arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}
			if(! _column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo","说明");
			}
			if(!_list.ContainsKey("Memo"))
			{
				_list.Add("Memo",new CTableColumn("Memo","","VarChar",8));
			}
			 _propertycollection.Add( new ParaProperty("ImageName",ParameterDirection.Input,SqlDbType.VarChar));
			if(! _arraylist.Contains("ImageName"))
			{
				_arraylist.Add("ImageName");
			}
			if(! _column_list.ContainsKey("ImageName"))
			{
				_column_list.Add("ImageName","文件名");
			}
			if(!_list.ContainsKey("ImageName"))
			{
				_list.Add("ImageName",new CTableColumn("ImageName","","VarChar",9));
			}
			 // ThumbImage is registered last with position 10 and ReturnValue direction, making it
			 // the only entry in this class that is not an input.
			 _propertycollection.Add( new ParaProperty("ThumbImage",ParameterDirection.ReturnValue,SqlDbType.Image));
			if(! _arraylist.Contains("ThumbImage"))
			{
				_arraylist.Add("ThumbImage");
			}
			if(! _column_list.ContainsKey("ThumbImage"))
			{
				_column_list.Add("ThumbImage","缩略图上");
			}
			if(!_list.ContainsKey("ThumbImage"))
			{
				_list.Add("ThumbImage",new CTableColumn("ThumbImage","","Image",10));
			}
			#endregion
		}

		/// <summary>
		/// A new object is built on each call, so property values set on one object do not appear
		/// in another.
		/// </summary>
		public static CPara_50090 Instance()
		{
			return new CPara_50090();
		}
	}
}

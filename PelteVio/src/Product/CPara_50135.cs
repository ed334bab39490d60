/*
 * Describes seven parameters for an image entry tied to a product. Each value is held in a field
 * behind a property and registered at construction with direction, SqlDbType, label and a
 * CTableColumn position from 1 to 7. ProductImageID is the only InputOutput entry; the others are
 * Input. Instance returns a new object on each call, and callers fill in the properties.
 */
namespace PelteVio.Product
{
	using System;
	using System.Data;
	using EvlaRa.DataLib;
	public class CPara_50135:EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
		private int _PublicImageID;
		private int _ProductImageID;
		private int _ProductID;
		/// <summary>
		/// RecGuid is a string that starts as "" but is registered as Char, not VarChar.
		/// </summary>
		private string _RecGuid = "";
		private int _ImageType;
		/// <summary>
		/// IsDefault is a single char that starts as '0' rather than the null character, and is
		/// registered as SqlDbType.Char.
		/// </summary>
		private char _IsDefault = '0';
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}
		public int PublicImageID
		{
			get { return _PublicImageID; }
			set { _PublicImageID = value; }
		}
		public int ProductImageID
		{
			get { return _ProductImageID; }
			set { _ProductImageID = value; }
		}
		public int ProductID
		{
			get { return _ProductID; }
			set { _ProductID = value; }
		}
		public string RecGuid
		{
			get { return _RecGuid; }
			set { _RecGuid = value; }
		}
		public int ImageType
		{
			get { return _ImageType; }
			set { _ImageType = value; }
		}
		public char IsDefault
		{
			get { return _IsDefault; }
			set { _IsDefault = value; }
		}
		/// <summary>
		/// Private, so objects come only from Instance. Fresh tables per object mean the Contains
		/// checks only stop a name repeated in this body from making Hashtable.Add throw.
		/// </summary>
		private CPara_50135()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// EditMode sits at position 1 and keeps its own name as its label. Each later block
			// repeats the same steps with the next position.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains(@"EditMode"))
			{
				_arraylist.Add(@"EditMode");
			}
			if(!_column_list.ContainsKey(@"EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey(@"EditMode"))
			{
				_list.Add(@"EditMode",new CTableColumn("EditMode","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("PublicImageID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains(@"PublicImageID"))
			{
				_arraylist.Add(@"PublicImageID");
			}
			if(!_column_list.ContainsKey(@"PublicImageID"))
			{
				_column_list.Add("PublicImageID","\u76F8\u5173\u56FE\u7247ID");
			}
			if(!_list.ContainsKey(@"PublicImageID"))
			{
				_list.Add(@"PublicImageID",new CTableColumn("PublicImageID","","Int",2));
			}
			// ProductImageID is InputOutput, unlike the Input PublicImageID before it, and takes
			// position 3.
			_propertycollection.Add(new ParaProperty("ProductImageID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains(@"ProductImageID"))
			{
				_arraylist.Add(@"ProductImageID");
			}
			if(!_column_list.ContainsKey(@"ProductImageID"))
			{
				_column_list.Add("ProductImageID","\u4EA7\u54C1\u56FE\u7247ID");
			}
			if(!_list.ContainsKey(@"ProductImageID"))
			{
				_list.Add(@"ProductImageID",new CTableColumn("ProductImageID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("ProductID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains(@"ProductID"))
			{
				_arraylist.Add(@"ProductID");
			}
			if(!_column_list.ContainsKey(@"ProductID"))
			{
				_column_list.Add("ProductID","\u4EA7\u54C1ID");
			}
			if(!_list.ContainsKey(@"ProductID"))
			{
				_list.Add(@"ProductID",new CTableColumn("ProductID","","Int",4));
			}
			// Here RecGuid is Char with column type "Char". In CPara_50131 the same name is a
			// VarChar ReturnValue entry.
			_propertycollection.Add(new ParaProperty("RecGuid",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains(@"RecGuid"))
			{
				_arraylist.Add(@"RecGuid");
			}
			if(!_column_list.ContainsKey(@"RecGuid"))
			{
				_column_list.Add("RecGuid","\u89C4\u683CGUID");
			}
			if(!_list.ContainsKey(@"RecGuid"))
			{
				_list.Add(@"RecGuid",new CTableColumn("RecGuid","","Char",5));
			}
			_propertycollection.Add(new ParaProperty("ImageType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains(@"ImageType"))
			{
				_arraylist.Add(@"ImageType");
			}
			if(!_column_list.ContainsKey(@"ImageType"))
			{
				_column_list.Add("ImageType","\u56FE\u7247\u7C7B\u578B");
			}
			if(!_list.ContainsKey(@"ImageType"))
			{
				_list.Add(@"ImageType",new CTableColumn("ImageType","","Int",6));
			}
			// IsDefault is the last entry at position 7; a new parameter would take 8.
			_propertycollection.Add(new ParaProperty("IsDefault",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains(@"IsDefault"))
			{
				_arraylist.Add(@"IsDefault");
			}
			if(!_column_list.ContainsKey(@"IsDefault"))
			{
				_column_list.Add("IsDefault","\u662F\u5426\u9ED8\u8BA4");
			}
			if(!_list.ContainsKey(@"IsDefault"))
			{
				_list.Add(@"IsDefault",new CTableColumn("IsDefault","","Char",7));
			}
		}
		/// <summary>
		/// Returns a newly built object on every call.
		/// </summary>
		public static CPara_50135 Instance()
		{
			return new CPara_50135();
		}
	}
}

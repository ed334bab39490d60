/*
 * Declares nine parameters for one database call, one of which carries binary data registered as
 * SqlDbType.Image. The constructor registers each parameter in the same order as the properties,
 * in the inherited property collection, _arraylist, _column_list and _list, giving CTableColumn
 * positions 1 to 9. SampleImageID is the only parameter here registered as InputOutput, and all
 * the others are Input.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Sample
{
	/// <summary>
	/// 	PelteVio.Sample.CPara_320010: Parameter Class
	/// </summary>
	public class CPara_320010:EvlaRa.DataLib.CParaBase
	{
		#region Identity

		//prop declar
		private int _EditMode;
		public int EditMode
		{
			get{ return _EditMode; }
			set{ _EditMode = value; }
		}
		//prop declar
		private int _SampleImageID;
		/// <summary>
		/// This parameter is registered as ParameterDirection.InputOutput, so in ADO.NET terms the
		/// database call can return a value for it as well as receive one.
		/// </summary>
		public int SampleImageID
		{
			get{ return _SampleImageID; }
			set{ _SampleImageID = value; }
		}
		//prop declar
		private int _SampleID;
		public int SampleID
		{
			get{ return _SampleID; }
			set{ _SampleID = value; }
		}
		//prop declar
		private byte[] _SampleImage = new byte[0];
		/// <summary>
		/// The default is an empty array rather than null, and the bytes are registered as
		/// SqlDbType.Image.
		/// </summary>
		public byte[] SampleImage
		{
			get{ return _SampleImage; }
			set{ _SampleImage = value; }
		}
		//prop declar
		private string _Memo = "";
		public string Memo
		{
			get{ return _Memo; }
			set{ _Memo = value; }
		}
		//prop declar
		private string _RecGuid = "";
		/// <summary>
		/// This is plain text registered as fixed-length Char rather than a GUID type, so a Guid
		/// value must be turned into a string before it is set.
		/// </summary>
		public string RecGuid
		{
			get{ return _RecGuid; }
			set{ _RecGuid = value; }
		}
		//prop declar
		private int _FileSize;
		/// <summary>
		/// Nothing in this class keeps this value equal to SampleImage.Length, so the two are set
		/// separately by the caller.
		/// </summary>
		public int FileSize
		{
			get{ return _FileSize; }
			set{ _FileSize = value; }
		}
		//prop declar
		private int _SortID;
		public int SortID
		{
			get{ return _SortID; }
			set{ _SortID = value; }
		}
		//prop declar
		private string _Status = "";
		public string Status
		{
			get{ return _Status; }
			set{ _Status = value; }
		}
		#endregion
		//constructor
		private CPara_320010()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new System.Collections.ArrayList();
			{
			   // EditMode and the other int properties have no initializer, so they are 0 when
			   // unset.
			   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			    if(!_arraylist.Contains("EditMode"))
					_arraylist.Add("EditMode");
				if(!_column_list.ContainsKey("EditMode"))
					_column_list.Add("EditMode","EditMode");
			   if(!_list.ContainsKey("EditMode"))
				   _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			   
			}
			{
			   // This is the only InputOutput registration in the class, and it is second in
			   // order, so its CTableColumn position is 2.
			   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SampleImageID",ParameterDirection.InputOutput,SqlDbType.Int));
			    if(!_arraylist.Contains("SampleImageID"))
					_arraylist.Add("SampleImageID");
				if(!_column_list.ContainsKey("SampleImageID"))
					_column_list.Add("SampleImageID","ID");
			   if(!_list.ContainsKey("SampleImageID"))
				   _list.Add("SampleImageID",new EvlaRa.DataLib.CTableColumn("SampleImageID","","Int",2));
			   
			}
			{
			   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SampleID",ParameterDirection.Input,SqlDbType.Int));
			    if(!_arraylist.Contains("SampleID"))
					_arraylist.Add("SampleID");
				if(!_column_list.ContainsKey("SampleID"))
					_column_list.Add("SampleID","样品ID");
			   if(!_list.ContainsKey("SampleID"))
				   _list.Add("SampleID",new EvlaRa.DataLib.CTableColumn("SampleID","","Int",3));
			   
			}
			{
			   // The CTableColumn type name "Image" and the SqlDbType.Image in this block are
			   // written separately, so changing the parameter type means changing both.
			   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SampleImage",ParameterDirection.Input,SqlDbType.Image));
			    if(!_arraylist.Contains("SampleImage"))
					_arraylist.Add("SampleImage");
				if(!_column_list.ContainsKey("SampleImage"))
					_column_list.Add("SampleImage","图片");
			   if(!_list.ContainsKey("SampleImage"))
				   _list.Add("SampleImage",new EvlaRa.DataLib.CTableColumn("SampleImage","","Image",4));
			   
			}
			{
			   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
			    if(!_arraylist.Contains("Memo"))
					_arraylist.Add("Memo");
				if(!_column_list.ContainsKey("Memo"))
					_column_list.Add("Memo","说明");
			   if(!_list.ContainsKey("Memo"))
				   _list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",5));
			   
			}
			{
			   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGuid",ParameterDirection.Input,SqlDbType.Char));
			    if(!_arraylist.Contains("RecGuid"))
					_arraylist.Add("RecGuid");
				if(!_column_list.ContainsKey("RecGuid"))
					_column_list.Add("RecGuid","GUID");
			   if(!_list.ContainsKey("RecGuid"))
				   _list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",6));
			   
			}
			{
			   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FileSize",ParameterDirection.Input,SqlDbType.Int));
			    if(!_arraylist.Contains("FileSize"))
					_arraylist.Add("FileSize");
				if(!_column_list.ContainsKey("FileSize"))
					_column_list.Add("FileSize","文件大小");
			   if(!_list.ContainsKey("FileSize"))
				   _list.Add("FileSize",new EvlaRa.DataLib.CTableColumn("FileSize","","Int",7));
			   
			}
			{
			   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			    if(!_arraylist.Contains("SortID"))
					_arraylist.Add("SortID");
				if(!_column_list.ContainsKey("SortID"))
					_column_list.Add("SortID","排序ID");
			   if(!_list.ContainsKey("SortID"))
				   _list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",8));
			   
			}
			{
			   // Status is the ninth and last block, so its CTableColumn position is 9 and it
			   // comes last in _arraylist.
			   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			    if(!_arraylist.Contains("Status"))
					_arraylist.Add("Status");
				if(!_column_list.ContainsKey("Status"))
					_column_list.Add("Status","状态");
			   if(!_list.ContainsKey("Status"))
				   _list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",9));
			   
			}
		}
		
		//static instance
		public static CPara_320010 Instance()
		{
			// Each call returns a new instance with its own Hashtables and ArrayList.
			return new CPara_320010();
		}
	}
}

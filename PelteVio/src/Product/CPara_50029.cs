/*
 * Holds the inputs for fetching a product image thumbnail and registers six input parameters plus
 * a ThumbImage parameter with ReturnValue direction and Image type. For each name the constructor
 * adds a ParaProperty, appends the name to _arraylist if absent, maps it to a caption in
 * _column_list and stores a CTableColumn in _list; the Contains checks keep every name once and
 * avoid the exception Hashtable.Add raises on a repeated key.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Data.SqlClient;
// EFTM取得产品图片缩略图删除参数对象类:CPara_50029
namespace PelteVio.Product
{
	public class CPara_50029 : CParaBase
	{

		/// <summary>
		/// Zero until set, since int fields default to 0.
		/// </summary>
		private int _ProductID;        // 产品ID
        public int ProductID
		{
			get
			{
				return _ProductID;
			}
			set
			{
				_ProductID = value;
			}
		}
		
		private int _ImageID;        // 图片ID
        public int ImageID
		{
			get
			{
				return _ImageID;
			}
			set
			{
				_ImageID = value;
			}
		}
		
		/// <summary>
		/// Defaults to an empty string, so the property does not read as null unless null is
		/// assigned.
		/// </summary>
		private string _RecGuid="";        // 规格Guid
        public string RecGuid
		{
			get
			{
				return _RecGuid;
			}
			set
			{
				_RecGuid = value;
			}
		}
		
		private int _ImageType;        // 图片类型
        public int ImageType
		{
			get
			{
				return _ImageType;
			}
			set
			{
				_ImageType = value;
			}
		}
		
		private string _SupplyGuid="";        // 供应商Guid
        public string SupplyGuid
		{
			get
			{
				return _SupplyGuid;
			}
			set
			{
				_SupplyGuid = value;
			}
		}
		
		/// <summary>
		/// Kept as a string, though its parameter is registered below with the Char type.
		/// </summary>
		private string _Mode="";        // 查询模式(1:供应商,2:公司,3:分公司)
        public string Mode
		{
			get
			{
				return _Mode;
			}
			set
			{
				_Mode = value;
			}
		}
		
		/// <summary>
		/// Private, so callers must go through Instance.
		/// </summary>
		private CPara_50029()
		{
			// 参数构造
			_propertycollection=ParaPropertyCollection.Instance(); 
			_qurycollection=CQueryParaCollection.Instance(); 
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
			///产品ID
			_propertycollection.Add(new ParaProperty("ProductID", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID", "产品ID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID", new CTableColumn("ProductID","","Int",1 ) );
			}
			
			///图片ID
			_propertycollection.Add(new ParaProperty("ImageID", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("ImageID"))
			{
				_arraylist.Add("ImageID");
			}
			if(!_column_list.ContainsKey("ImageID"))
			{
				_column_list.Add("ImageID", "图片ID");
			}
			if(!_list.ContainsKey("ImageID"))
			{
				_list.Add("ImageID", new CTableColumn("ImageID","","Int",3 ) );
			}
			
			///规格Guid
			_propertycollection.Add(new ParaProperty("RecGuid", ParameterDirection.Input, SqlDbType.Char ));
			if(!_arraylist.Contains("RecGuid"))
			{
				_arraylist.Add("RecGuid");
			}
			if(!_column_list.ContainsKey("RecGuid"))
			{
				_column_list.Add("RecGuid", "规格Guid");
			}
			if(!_list.ContainsKey("RecGuid"))
			{
				_list.Add("RecGuid", new CTableColumn("RecGuid","","Char",4 ) );
			}
			
			///图片类型
			_propertycollection.Add(new ParaProperty("ImageType", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("ImageType"))
			{
				_arraylist.Add("ImageType");
			}
			if(!_column_list.ContainsKey("ImageType"))
			{
				_column_list.Add("ImageType", "图片类型");
			}
			if(!_list.ContainsKey("ImageType"))
			{
				_list.Add("ImageType", new CTableColumn("ImageType","","Int",4 ) );
			}
			
			///供应商Guid
			_propertycollection.Add(new ParaProperty("SupplyGuid", ParameterDirection.Input, SqlDbType.Char ));
			if(!_arraylist.Contains("SupplyGuid"))
			{
				_arraylist.Add("SupplyGuid");
			}
			if(!_column_list.ContainsKey("SupplyGuid"))
			{
				_column_list.Add("SupplyGuid", "供应商Guid");
			}
			if(!_list.ContainsKey("SupplyGuid"))
			{
				_list.Add("SupplyGuid", new CTableColumn("SupplyGuid","","Char",5 ) );
			}
			
			///查询模式
			_propertycollection.Add(new ParaProperty("Mode", ParameterDirection.Input, SqlDbType.Char ));
			if(!_arraylist.Contains("Mode"))
			{
				_arraylist.Add("Mode");
			}
			if(!_column_list.ContainsKey("Mode"))
			{
				_column_list.Add("Mode", "查询模式");
			}
			if(!_list.ContainsKey("Mode"))
			{
				_list.Add("Mode", new CTableColumn("Mode","","Char",6 ) );
			}
			
			///缩略图
			_propertycollection.Add(new ParaProperty("ThumbImage", ParameterDirection.ReturnValue, SqlDbType.Image ));
			if(!_arraylist.Contains("ThumbImage"))
			{
				_arraylist.Add("ThumbImage");
			}
			if(!_column_list.ContainsKey("ThumbImage"))
			{
				_column_list.Add("ThumbImage", "缩略图");
			}
			if(!_list.ContainsKey("ThumbImage"))
			{
				_list.Add("ThumbImage", new CTableColumn("ThumbImage","","Image",7 ) );
			}
		}
		
		/// <summary>
		/// Returns a new object each call, so property values set on one instance are not seen by
		/// another.
		/// </summary>
		public static CPara_50029 Instance()
		{
		
			return new CPara_50029();
		
		}
	
	}

}

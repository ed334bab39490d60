/*
 * Describes five input parameters: EditMode, ID, EditCode, a long FileSize and a byte array
 * SmallPhoto. Each property's C# type lines up with the SqlDbType given at registration: int with
 * Int, string with VarChar, long with BigInt and byte[] with Image. The constructor registers
 * every name in the parameter collection, the ordered name list, the label table and the column
 * table. Instance() returns a new object each time.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;


namespace PelteVio.File
{
	public class CPara_140073: EvlaRa.DataLib.CParaBase
	{
		#region  字段定义
		#endregion

		#region 公有属性
		private int _EditMode = 0;
		public int EditMode
		{
			get{return _EditMode ;}
			set{ _EditMode = value ;}
		}
		private int _ID = 0;
		public int ID
		{
			get{return _ID ;}
			set{ _ID = value ;}
		}
		public string EditCode
		{
			get{return _EditCode ;}
			set{ _EditCode = value ;}
		}
        private string _EditCode = "";

        /// <summary>
        /// A long, to match its BigInt registration; an int would cap the value at 2,147,483,647.
        /// </summary>
        private long _FileSize = 0L;
		public long FileSize
		{
			get{return _FileSize ;}
			set{ _FileSize = value ;}
		}
        
        /// <summary>
        /// Starts as a zero-length array rather than null, so reading SmallPhoto.Length on an unset
        /// object gives 0.
        /// </summary>
        private byte[] _SmallPhoto = { };
		public byte[] SmallPhoto
		{
			get{return _SmallPhoto ;}
			set{ _SmallPhoto = value ;}
		}
        
		#endregion

		private CPara_140073()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList() ;

			#region Add to Collection
			
			//1.新建输入参数ParaProperty对象实例
			//2.set相关属性
			//3.使用Add方法添加入参数集合;
			//4.同时请注意是否需要让该参数和数据库的字段能对应起来,方法如下：
            //   使用 _list.Add方法保证页面上的可见的属性可以和数据字段名称匹配起来
			EvlaRa.DataLib.ParaProperty proppara0 = new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(proppara0);
			if(!_arraylist.Contains("EditMode"))
				_arraylist.Add("EditMode");	
			// For EditMode and ID the label stored in _column_list is the name itself. EditCode,
			// FileSize and SmallPhoto get descriptive labels instead.
			if(!_column_list.ContainsKey("EditMode"))
				_column_list.Add("EditMode","EditMode");
			if(!_list.ContainsKey("EditMode"))
				_list.Add("EditMode",new CTableColumn("EditMode", "" ,"Int",1));
		   										  

			EvlaRa.DataLib.ParaProperty proppara1 = new EvlaRa.DataLib.ParaProperty("ID", System.Data.ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(proppara1);
			if(!_arraylist.Contains("ID"))
				_arraylist.Add("ID");	
			if(!_column_list.ContainsKey("ID"))
				_column_list.Add("ID","ID");
			if(!_list.ContainsKey("ID"))
				_list.Add("ID",new CTableColumn("ID", "" ,"Int",2));
		   										  

			EvlaRa.DataLib.ParaProperty proppara2 = new EvlaRa.DataLib.ParaProperty("EditCode", System.Data.ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(proppara2);
			if(!_arraylist.Contains("EditCode"))
				_arraylist.Add("EditCode");	
			if(!_column_list.ContainsKey("EditCode"))
				_column_list.Add("EditCode","修改人");
			if(!_list.ContainsKey("EditCode"))
				_list.Add("EditCode",new CTableColumn("EditCode", "" ,"VarChar",4));
		   										  

			EvlaRa.DataLib.ParaProperty proppara3 = new EvlaRa.DataLib.ParaProperty("FileSize", System.Data.ParameterDirection.Input, SqlDbType.BigInt);
			_propertycollection.Add(proppara3);
			if(!_arraylist.Contains("FileSize"))
				_arraylist.Add("FileSize");	
			if(!_column_list.ContainsKey("FileSize"))
				_column_list.Add("FileSize","文件大小");
			if(!_list.ContainsKey("FileSize"))
				_list.Add("FileSize",new CTableColumn("FileSize", "" ,"BigInt",5));
		   										  

			// Image is the binary SqlDbType, which matches the byte[] property. The CTableColumn
			// copy of the type is the plain string "Image".
			EvlaRa.DataLib.ParaProperty proppara4 = new EvlaRa.DataLib.ParaProperty("SmallPhoto", System.Data.ParameterDirection.Input, SqlDbType.Image);
			_propertycollection.Add(proppara4);
			if(!_arraylist.Contains("SmallPhoto"))
				_arraylist.Add("SmallPhoto");	
			if(!_column_list.ContainsKey("SmallPhoto"))
				_column_list.Add("SmallPhoto","文件/快捷方式的缩略图");
			if(!_list.ContainsKey("SmallPhoto"))
				_list.Add("SmallPhoto",new CTableColumn("SmallPhoto", "" ,"Image",6));
		   										  

			#endregion
		}
		
		public static CPara_140073 Instance()
		{
			return new CPara_140073();
		}
	}
}

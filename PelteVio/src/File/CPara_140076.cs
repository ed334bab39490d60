/*
 * Describes four input parameters: EditMode and ID as ints, and OldGuid and NewGuid as strings
 * registered with SqlDbType.Char. The constructor registers each name in the parameter collection,
 * the ordered name list, the label table and the column table at positions 1 to 4, with EditMode
 * labelled by its own name and the rest by descriptive text. Instance() returns a fresh object
 * with its own tables on every call.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;


namespace PelteVio.File
{
	public class CPara_140076: EvlaRa.DataLib.CParaBase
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
		/// <summary>
		/// A plain string defaulting to empty. Nothing here checks its format or length, even
		/// though it is registered as fixed-length Char; the same holds for NewGuid.
		/// </summary>
		private string _OldGuid = "";
		public string OldGuid
		{
			get{return _OldGuid ;}
			set{ _OldGuid = value ;}
		}
		private string _NewGuid = "";
		public string NewGuid
		{
			get{return _NewGuid ;}
			set{ _NewGuid = value ;}
		}
		#endregion

		private CPara_140076()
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
			if(!_column_list.ContainsKey("EditMode"))
				_column_list.Add("EditMode","EditMode");
			if(!_list.ContainsKey("EditMode"))
				_list.Add("EditMode",new CTableColumn("EditMode", "" ,"Int",1));
		   										  

			// The ID label in _column_list is descriptive here, while EditMode's label is only its
			// own name.
			EvlaRa.DataLib.ParaProperty proppara1 = new EvlaRa.DataLib.ParaProperty("ID", System.Data.ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(proppara1);
			if(!_arraylist.Contains("ID"))
				_arraylist.Add("ID");	
			if(!_column_list.ContainsKey("ID"))
				_column_list.Add("ID","文件ID");
			if(!_list.ContainsKey("ID"))
				_list.Add("ID",new CTableColumn("ID", "" ,"Int",2));
		   										  

			EvlaRa.DataLib.ParaProperty proppara2 = new EvlaRa.DataLib.ParaProperty("OldGuid", System.Data.ParameterDirection.Input, SqlDbType.Char);
			_propertycollection.Add(proppara2);
			if(!_arraylist.Contains("OldGuid"))
				_arraylist.Add("OldGuid");	
			if(!_column_list.ContainsKey("OldGuid"))
				_column_list.Add("OldGuid","原Guid");
			if(!_list.ContainsKey("OldGuid"))
				_list.Add("OldGuid",new CTableColumn("OldGuid", "" ,"Char",3));
		   										  

			// Registered last, so NewGuid takes position 4 and sits at the end of _arraylist.
			EvlaRa.DataLib.ParaProperty proppara3 = new EvlaRa.DataLib.ParaProperty("NewGuid", System.Data.ParameterDirection.Input, SqlDbType.Char);
			_propertycollection.Add(proppara3);
			if(!_arraylist.Contains("NewGuid"))
				_arraylist.Add("NewGuid");	
			if(!_column_list.ContainsKey("NewGuid"))
				_column_list.Add("NewGuid","新Guid");
			if(!_list.ContainsKey("NewGuid"))
				_list.Add("NewGuid",new CTableColumn("NewGuid", "" ,"Char",4));
		   										  

			#endregion
		}
		
		public static CPara_140076 Instance()
		{
			return new CPara_140076();
		}
	}
}

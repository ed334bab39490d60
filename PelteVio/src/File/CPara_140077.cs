/*
 * Describes two int input parameters, FileID and TableID, each defaulting to 0. The constructor
 * registers both in the parameter collection, the ordered name list, the label table and the
 * column table at positions 1 and 2. Instance() builds a new object with fresh tables on every
 * call.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;


namespace PelteVio.File
{
	public class CPara_140077: EvlaRa.DataLib.CParaBase
	{
		#region  字段定义
		#endregion

		#region 公有属性
		private int _FileID = 0;
		public int FileID
		{
			get{return _FileID ;}
			set{ _FileID = value ;}
		}
		private int _TableID = 0;
		public int TableID
		{
			get{return _TableID ;}
			set{ _TableID = value ;}
		}
		#endregion

		private CPara_140077()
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
			EvlaRa.DataLib.ParaProperty proppara0 = new EvlaRa.DataLib.ParaProperty("FileID", System.Data.ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(proppara0);
			if(!_arraylist.Contains("FileID"))
				_arraylist.Add("FileID");	
			if(!_column_list.ContainsKey("FileID"))
				_column_list.Add("FileID","文件(夹)ID");
			if(!_list.ContainsKey("FileID"))
				_list.Add("FileID",new CTableColumn("FileID", "" ,"Int",1));
		   										  

			// TableID gets an empty label in _column_list, while FileID above has descriptive
			// text.
			EvlaRa.DataLib.ParaProperty proppara1 = new EvlaRa.DataLib.ParaProperty("TableID", System.Data.ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(proppara1);
			if(!_arraylist.Contains("TableID"))
				_arraylist.Add("TableID");	
			if(!_column_list.ContainsKey("TableID"))
				_column_list.Add("TableID","");
			if(!_list.ContainsKey("TableID"))
				_list.Add("TableID",new CTableColumn("TableID", "" ,"Int",2));
		   										  

			#endregion
		}
		
		public static CPara_140077 Instance()
		{
			return new CPara_140077();
		}
	}
}

/*
 * Describes two input parameters, an int id and a VarChar DelOpCode. The constructor registers
 * both in that order, at positions 1 and 2, in the parameter collection, the ordered name list,
 * the label table and the column table. Instance() is the only way to create an object.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;


namespace PelteVio.File
{
	public class CPara_140072: EvlaRa.DataLib.CParaBase
	{
		#region  字段定义
		#endregion

		#region 公有属性
		private int _id = 0;
		public int id
		{
			get{return _id ;}
			set{ _id = value ;}
		}
		public string DelOpCode
		{
			get{return _DelOpCode ;}
			set{ _DelOpCode = value ;}
		}
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string _DelOpCode = "";
		#endregion

		private CPara_140072()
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
			EvlaRa.DataLib.ParaProperty proppara0 = new EvlaRa.DataLib.ParaProperty("id", System.Data.ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(proppara0);
			if(!_arraylist.Contains("id"))
				_arraylist.Add("id");	
			if(!_column_list.ContainsKey("id"))
				_column_list.Add("id","");
			if(!_list.ContainsKey("id"))
				_list.Add("id",new CTableColumn("id", "" ,"Int",1));
		   										  

			// DelOpCode is the only one of the two with a non-empty label in _column_list; id maps
			// to an empty string.
			EvlaRa.DataLib.ParaProperty proppara1 = new EvlaRa.DataLib.ParaProperty("DelOpCode", System.Data.ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(proppara1);
			if(!_arraylist.Contains("DelOpCode"))
				_arraylist.Add("DelOpCode");	
			if(!_column_list.ContainsKey("DelOpCode"))
				_column_list.Add("DelOpCode","删除人");
			if(!_list.ContainsKey("DelOpCode"))
				_list.Add("DelOpCode",new CTableColumn("DelOpCode", "" ,"VarChar",2));
		   										  

			#endregion
		}
		
		public static CPara_140072 Instance()
		{
			return new CPara_140072();
		}
	}
}

/*
 * Describes two input-only VarChar parameters, loginOpcode and opcode, each a string property
 * defaulting to empty. The constructor registers both in the parameter collection, the ordered
 * name list, the label table and the column table at positions 1 and 2. Instance() is the only way
 * to create an object.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;


namespace PelteVio.File
{
	public class CPara_140070: EvlaRa.DataLib.CParaBase
	{
		#region  字段定义
		#endregion

		#region 公有属性
		public string loginOpcode
		{
			get{return _loginOpcode ;}
			set{ _loginOpcode = value ;}
		}
		private string _loginOpcode = "";

		public string opcode
		{
			get{return _opcode ;}
			set{ _opcode = value ;}
		}
		private string _opcode = "";
		#endregion

		/// <summary>
		/// A Hashtable keeps no insertion order, so _arraylist is the only record here that
		/// loginOpcode comes before opcode. The CTableColumn positions 1 and 2 repeat that order as
		/// numbers.
		/// </summary>
		private CPara_140070()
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
			EvlaRa.DataLib.ParaProperty proppara0 = new EvlaRa.DataLib.ParaProperty("loginOpcode", System.Data.ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(proppara0);
			if(!_arraylist.Contains("loginOpcode"))
				_arraylist.Add("loginOpcode");	
			if(!_column_list.ContainsKey("loginOpcode"))
				_column_list.Add("loginOpcode","");
			if(!_list.ContainsKey("loginOpcode"))
				_list.Add("loginOpcode",new CTableColumn("loginOpcode", "" ,"VarChar",1));
		   										  

			EvlaRa.DataLib.ParaProperty proppara1 = new EvlaRa.DataLib.ParaProperty("opcode", System.Data.ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(proppara1);
			if(!_arraylist.Contains("opcode"))
				_arraylist.Add("opcode");	
			if(!_column_list.ContainsKey("opcode"))
				_column_list.Add("opcode","");
			if(!_list.ContainsKey("opcode"))
				_list.Add("opcode",new CTableColumn("opcode", "" ,"VarChar",2));
		   										  

			#endregion
		}
		
		public static CPara_140070 Instance()
		{
			return new CPara_140070();
		}
	}
}

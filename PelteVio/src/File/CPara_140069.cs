/*
 * Describes a five-value parameter set for one database call. Each value is a typed property on
 * the object, and the constructor registers it under the same name in four places inherited from
 * CParaBase. Those are the parameter collection (name, direction and SqlDbType), an ArrayList that
 * keeps the names in the order added, a Hashtable of name to label text, and a Hashtable of name
 * to CTableColumn carrying the type name and a 1-based position. id and nowopcode are registered
 * as Input, while kind, opcode and custid are registered as InputOutput.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;


namespace PelteVio.File
{
	public class CPara_140069: EvlaRa.DataLib.CParaBase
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
		public string nowopcode
		{
			get{return _nowopcode ;}
			set{ _nowopcode = value ;}
		}
		/// <summary>
		/// Starts as an empty string rather than null, so reading nowopcode before it is set gives
		/// "".
		/// </summary>
		private string _nowopcode = "";

		private int _kind = 0;
		public int kind
		{
			get{return _kind ;}
			set{ _kind = value ;}
		}
		public string opcode
		{
			get{return _opcode ;}
			set{ _opcode = value ;}
		}
		private string _opcode = "";

		private int _custid = 0;
		public int custid
		{
			get{return _custid ;}
			set{ _custid = value ;}
		}
		#endregion

		/// <summary>
		/// Private, so objects are only built through Instance(). The three local tables are
		/// created first because every registration below calls Contains or ContainsKey on them.
		/// </summary>
		private CPara_140069()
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
			// The Contains and ContainsKey checks keep Hashtable.Add from throwing
			// ArgumentException on a repeated key. Only the three local tables are checked this
			// way; _propertycollection.Add is called directly.
			if(!_arraylist.Contains("id"))
				_arraylist.Add("id");	
			if(!_column_list.ContainsKey("id"))
				_column_list.Add("id","");
			if(!_list.ContainsKey("id"))
				_list.Add("id",new CTableColumn("id", "" ,"Int",1));
		   										  

			EvlaRa.DataLib.ParaProperty proppara1 = new EvlaRa.DataLib.ParaProperty("nowopcode", System.Data.ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(proppara1);
			if(!_arraylist.Contains("nowopcode"))
				_arraylist.Add("nowopcode");	
			if(!_column_list.ContainsKey("nowopcode"))
				_column_list.Add("nowopcode","");
			if(!_list.ContainsKey("nowopcode"))
				_list.Add("nowopcode",new CTableColumn("nowopcode", "" ,"VarChar",2));
		   										  

			// kind, opcode and custid are the InputOutput entries here, so only the direction
			// given at registration marks them apart from id and nowopcode. Their properties look
			// the same as the others.
			EvlaRa.DataLib.ParaProperty proppara2 = new EvlaRa.DataLib.ParaProperty("kind", System.Data.ParameterDirection.InputOutput, SqlDbType.Int);
			_propertycollection.Add(proppara2);
			if(!_arraylist.Contains("kind"))
				_arraylist.Add("kind");	
			if(!_column_list.ContainsKey("kind"))
				_column_list.Add("kind","");
			if(!_list.ContainsKey("kind"))
				_list.Add("kind",new CTableColumn("kind", "" ,"Int",3));
		   										  

			EvlaRa.DataLib.ParaProperty proppara3 = new EvlaRa.DataLib.ParaProperty("opcode", System.Data.ParameterDirection.InputOutput, SqlDbType.VarChar);
			_propertycollection.Add(proppara3);
			if(!_arraylist.Contains("opcode"))
				_arraylist.Add("opcode");	
			if(!_column_list.ContainsKey("opcode"))
				_column_list.Add("opcode","");
			if(!_list.ContainsKey("opcode"))
				_list.Add("opcode",new CTableColumn("opcode", "" ,"VarChar",4));
		   										  

			EvlaRa.DataLib.ParaProperty proppara4 = new EvlaRa.DataLib.ParaProperty("custid", System.Data.ParameterDirection.InputOutput, SqlDbType.Int);
			_propertycollection.Add(proppara4);
			if(!_arraylist.Contains("custid"))
				_arraylist.Add("custid");	
			if(!_column_list.ContainsKey("custid"))
				_column_list.Add("custid","");
			if(!_list.ContainsKey("custid"))
				_list.Add("custid",new CTableColumn("custid", "" ,"Int",5));
		   										  

			#endregion
		}
		
		/// <summary>
		/// Returns a new object on every call. Two callers therefore never share the property
		/// values or the _list, _column_list and _arraylist tables of one instance.
		/// </summary>
		public static CPara_140069 Instance()
		{
			return new CPara_140069();
		}
	}
}

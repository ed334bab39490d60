/*
 * Describes four input parameters, opcode, parentid, OrderByType and ShareOpCode, each held as a
 * typed property. The constructor registers each one in the parameter collection, an ordered name
 * list, a name-to-label table and a name-to-CTableColumn table. The label table holds text for
 * OrderByType and ShareOpCode and an empty string for the other two. Objects come only from
 * Instance(), which builds a fresh set of tables on each call.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;


namespace PelteVio.File
{
	public class CPara_140071: EvlaRa.DataLib.CParaBase
	{
		#region  字段定义
		#endregion

		#region 公有属性
		public string opcode
		{
			get{return _opcode ;}
			set{ _opcode = value ;}
		}
		private string _opcode = "";

		private int _parentid = 0;
		public int parentid
		{
			get{return _parentid ;}
			set{ _parentid = value ;}
		}
		/// <summary>
		/// A plain int with default 0; this class checks no range, so any int value can be set on
		/// it.
		/// </summary>
		private int _OrderByType = 0;
		public int OrderByType
		{
			get{return _OrderByType ;}
			set{ _OrderByType = value ;}
		}
		/// <summary>
		/// Its registered name "ShareOpCode" keeps this mixed case, unlike the lower-case opcode
		/// above. The default Hashtable and ArrayList.Contains compare these names
		/// case-sensitively.
		/// </summary>
		public string ShareOpCode
		{
			get{return _ShareOpCode ;}
			set{ _ShareOpCode = value ;}
		}
		private string _ShareOpCode = "";
		#endregion

		private CPara_140071()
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
			EvlaRa.DataLib.ParaProperty proppara0 = new EvlaRa.DataLib.ParaProperty("opcode", System.Data.ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(proppara0);
			if(!_arraylist.Contains("opcode"))
				_arraylist.Add("opcode");	
			if(!_column_list.ContainsKey("opcode"))
				_column_list.Add("opcode","");
			if(!_list.ContainsKey("opcode"))
				_list.Add("opcode",new CTableColumn("opcode", "" ,"VarChar",1));
		   										  

			EvlaRa.DataLib.ParaProperty proppara1 = new EvlaRa.DataLib.ParaProperty("parentid", System.Data.ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(proppara1);
			if(!_arraylist.Contains("parentid"))
				_arraylist.Add("parentid");	
			if(!_column_list.ContainsKey("parentid"))
				_column_list.Add("parentid","");
			if(!_list.ContainsKey("parentid"))
				_list.Add("parentid",new CTableColumn("parentid", "" ,"Int",2));
		   										  

			// The CTableColumn type text "Int" and position 3 repeat as plain values what the
			// SqlDbType and the order of registration already say. Changing one of them does not
			// update the other.
			EvlaRa.DataLib.ParaProperty proppara2 = new EvlaRa.DataLib.ParaProperty("OrderByType", System.Data.ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(proppara2);
			if(!_arraylist.Contains("OrderByType"))
				_arraylist.Add("OrderByType");	
			if(!_column_list.ContainsKey("OrderByType"))
				_column_list.Add("OrderByType","排序类型");
			if(!_list.ContainsKey("OrderByType"))
				_list.Add("OrderByType",new CTableColumn("OrderByType", "" ,"Int",3));
		   										  

			EvlaRa.DataLib.ParaProperty proppara3 = new EvlaRa.DataLib.ParaProperty("ShareOpCode", System.Data.ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(proppara3);
			if(!_arraylist.Contains("ShareOpCode"))
				_arraylist.Add("ShareOpCode");	
			if(!_column_list.ContainsKey("ShareOpCode"))
				_column_list.Add("ShareOpCode","共享人员");
			if(!_list.ContainsKey("ShareOpCode"))
				_list.Add("ShareOpCode",new CTableColumn("ShareOpCode", "" ,"VarChar",4));
		   										  

			#endregion
		}
		
		public static CPara_140071 Instance()
		{
			return new CPara_140071();
		}
	}
}

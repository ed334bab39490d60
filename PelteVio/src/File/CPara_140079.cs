/*
 * Describes six input parameters: OpCode, the ints OpcodeSize and SingleSize, a one-char IsPlay
 * flag, a VarChar OrderByFieldName and an int RefreshDepartDir. None is registered as InputOutput,
 * so every entry is marked only as a value going into the call. The constructor registers each
 * name in the parameter collection, the ordered name list, the label table and the column table at
 * positions 1 to 6, and every entry gets a non-empty label. Instance() returns a new object every
 * call.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;


namespace PelteVio.File
{
	public class CPara_140079: EvlaRa.DataLib.CParaBase
	{
		#region  字段定义
		#endregion

		#region 公有属性
        private string _OpCode = "";
		public string OpCode
		{
			get{return _OpCode ;}
			set{ _OpCode = value ;}
		}
        /// <summary>
        /// OpcodeSize and SingleSize are ints registered as Int, so each holds at most
        /// 2,147,483,647 in whatever unit callers use.
        /// </summary>
        private int _OpcodeSize = 0;
		public int OpcodeSize
		{
			get{return _OpcodeSize ;}
			set{ _OpcodeSize = value ;}
		}
        private int _SingleSize = 0;
		public int SingleSize
		{
			get{return _SingleSize ;}
			set{ _SingleSize = value ;}
		}
        /// <summary>
        /// A char defaulting to '0' and registered as Char; this class does not limit which
        /// character may be set.
        /// </summary>
        private char _IsPlay = '0';
		public char IsPlay
		{
			get{return _IsPlay ;}
			set{ _IsPlay = value ;}
		}
        /// <summary>
        /// Starts empty, and this class does not check its text against any set of field names.
        /// </summary>
        private string _OrderByFieldName = "";
		public string OrderByFieldName
		{
			get{return _OrderByFieldName ;}
			set{ _OrderByFieldName = value ;}
		}
        /// <summary>
        /// An int defaulting to 0, registered as Int rather than as a one-char flag like IsPlay.
        /// </summary>
        private int _RefreshDepartDir = 0;
		public int RefreshDepartDir
		{
			get{return _RefreshDepartDir ;}
			set{ _RefreshDepartDir = value ;}
		}
        
		#endregion

		/// <summary>
		/// Each block follows the same steps: build the ParaProperty, add it, then add the name to
		/// _arraylist, _column_list and _list only if it is absent. The order of the blocks fixes
		/// both the list order and the positions 1 to 6.
		/// </summary>
		private CPara_140079()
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
			EvlaRa.DataLib.ParaProperty proppara0 = new EvlaRa.DataLib.ParaProperty("OpCode", System.Data.ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(proppara0);
			if(!_arraylist.Contains("OpCode"))
				_arraylist.Add("OpCode");	
			if(!_column_list.ContainsKey("OpCode"))
				_column_list.Add("OpCode","用户编号");
			if(!_list.ContainsKey("OpCode"))
				_list.Add("OpCode",new CTableColumn("OpCode", "" ,"VarChar",1));
		   										  

			EvlaRa.DataLib.ParaProperty proppara1 = new EvlaRa.DataLib.ParaProperty("OpcodeSize", System.Data.ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(proppara1);
			if(!_arraylist.Contains("OpcodeSize"))
				_arraylist.Add("OpcodeSize");	
			if(!_column_list.ContainsKey("OpcodeSize"))
				_column_list.Add("OpcodeSize","配置总大小");
			if(!_list.ContainsKey("OpcodeSize"))
				_list.Add("OpcodeSize",new CTableColumn("OpcodeSize", "" ,"Int",2));
		   										  

			EvlaRa.DataLib.ParaProperty proppara2 = new EvlaRa.DataLib.ParaProperty("SingleSize", System.Data.ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(proppara2);
			if(!_arraylist.Contains("SingleSize"))
				_arraylist.Add("SingleSize");	
			if(!_column_list.ContainsKey("SingleSize"))
				_column_list.Add("SingleSize","单个文件的大小");
			if(!_list.ContainsKey("SingleSize"))
				_list.Add("SingleSize",new CTableColumn("SingleSize", "" ,"Int",3));
		   										  

			EvlaRa.DataLib.ParaProperty proppara3 = new EvlaRa.DataLib.ParaProperty("IsPlay", System.Data.ParameterDirection.Input, SqlDbType.Char);
			_propertycollection.Add(proppara3);
			if(!_arraylist.Contains("IsPlay"))
				_arraylist.Add("IsPlay");	
			if(!_column_list.ContainsKey("IsPlay"))
				_column_list.Add("IsPlay","是否播放显示");
			if(!_list.ContainsKey("IsPlay"))
				_list.Add("IsPlay",new CTableColumn("IsPlay", "" ,"Char",4));
		   										  

			EvlaRa.DataLib.ParaProperty proppara4 = new EvlaRa.DataLib.ParaProperty("OrderByFieldName", System.Data.ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(proppara4);
			if(!_arraylist.Contains("OrderByFieldName"))
				_arraylist.Add("OrderByFieldName");	
			if(!_column_list.ContainsKey("OrderByFieldName"))
				_column_list.Add("OrderByFieldName","目录排序字段名称");
			if(!_list.ContainsKey("OrderByFieldName"))
				_list.Add("OrderByFieldName",new CTableColumn("OrderByFieldName", "" ,"VarChar",5));
		   										  

			// The last registration, so RefreshDepartDir takes position 6 and ends _arraylist. A
			// parameter added after it would follow as position 7 in the same pattern.
			EvlaRa.DataLib.ParaProperty proppara5 = new EvlaRa.DataLib.ParaProperty("RefreshDepartDir", System.Data.ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(proppara5);
			if(!_arraylist.Contains("RefreshDepartDir"))
				_arraylist.Add("RefreshDepartDir");	
			if(!_column_list.ContainsKey("RefreshDepartDir"))
				_column_list.Add("RefreshDepartDir","切换用户时刷新公司目录");
			if(!_list.ContainsKey("RefreshDepartDir"))
				_list.Add("RefreshDepartDir",new CTableColumn("RefreshDepartDir", "" ,"Int",6));
		   										  

			#endregion
		}
		
		public static CPara_140079 Instance()
		{
			return new CPara_140079();
		}
	}
}

/*
 * Describes five parameters: EditMode, CustID and OpCode are registered as Input, and Result and
 * CanModify as InputOutput Char values. The two char properties default to '0', so an object that
 * is never set still carries '0' for both. The constructor registers each name in the parameter
 * collection, the ordered name list, the label table and the column table at positions 1 to 5.
 * Instance() gives a new object per call.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;


namespace PelteVio.File
{
	public class CPara_140074: EvlaRa.DataLib.CParaBase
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
		private int _CustID = 0;
		public int CustID
		{
			get{return _CustID ;}
			set{ _CustID = value ;}
		}
        /// <summary>
        /// Spelled "OpCode" with a capital C in the property and in every registration. The default
        /// Hashtable and ArrayList.Contains compare these names case-sensitively.
        /// </summary>
        private string _OpCode = "";
		public string OpCode
		{
			get{return _OpCode ;}
			set{ _OpCode = value ;}
		}
        /// <summary>
        /// A single char defaulting to '0', paired below with SqlDbType.Char and the InputOutput
        /// direction.
        /// </summary>
        private char _Result = '0';
		public char Result
		{
			get{return _Result ;}
			set{ _Result = value ;}
		}
        /// <summary>
        /// Same shape as Result: a char defaulting to '0' and registered as InputOutput Char.
        /// </summary>
        private char _CanModify = '0';
		public char CanModify
		{
			get{return _CanModify ;}
			set{ _CanModify = value ;}
		}
        
		#endregion

		private CPara_140074()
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
		   										  

			EvlaRa.DataLib.ParaProperty proppara1 = new EvlaRa.DataLib.ParaProperty("CustID", System.Data.ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(proppara1);
			if(!_arraylist.Contains("CustID"))
				_arraylist.Add("CustID");	
			if(!_column_list.ContainsKey("CustID"))
				_column_list.Add("CustID","客户编号");
			if(!_list.ContainsKey("CustID"))
				_list.Add("CustID",new CTableColumn("CustID", "" ,"Int",2));
		   										  

			EvlaRa.DataLib.ParaProperty proppara2 = new EvlaRa.DataLib.ParaProperty("OpCode", System.Data.ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(proppara2);
			if(!_arraylist.Contains("OpCode"))
				_arraylist.Add("OpCode");	
			if(!_column_list.ContainsKey("OpCode"))
				_column_list.Add("OpCode","用户编码");
			if(!_list.ContainsKey("OpCode"))
				_list.Add("OpCode",new CTableColumn("OpCode", "" ,"VarChar",3));
		   										  

			// Result and CanModify are the only InputOutput entries in this set, after three Input
			// ones. Changing a direction here changes which of these values the registration marks
			// as able to come back.
			EvlaRa.DataLib.ParaProperty proppara3 = new EvlaRa.DataLib.ParaProperty("Result", System.Data.ParameterDirection.InputOutput, SqlDbType.Char);
			_propertycollection.Add(proppara3);
			if(!_arraylist.Contains("Result"))
				_arraylist.Add("Result");	
			if(!_column_list.ContainsKey("Result"))
				_column_list.Add("Result","获取结果");
			if(!_list.ContainsKey("Result"))
				_list.Add("Result",new CTableColumn("Result", "" ,"Char",4));
		   										  

			EvlaRa.DataLib.ParaProperty proppara4 = new EvlaRa.DataLib.ParaProperty("CanModify", System.Data.ParameterDirection.InputOutput, SqlDbType.Char);
			_propertycollection.Add(proppara4);
			if(!_arraylist.Contains("CanModify"))
				_arraylist.Add("CanModify");	
			if(!_column_list.ContainsKey("CanModify"))
				_column_list.Add("CanModify","是否可修改");
			if(!_list.ContainsKey("CanModify"))
				_list.Add("CanModify",new CTableColumn("CanModify", "" ,"Char",5));
		   										  

			#endregion
		}
		
		public static CPara_140074 Instance()
		{
			return new CPara_140074();
		}
	}
}

/*
 * Holds an operator code and a default-spec flag for setting a default spec, and registers both as
 * input parameters, OpCode as VarChar with ordinal 1 and DefaultSpec as Char with ordinal 2, in
 * _propertycollection and the three lookups.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Data.SqlClient;
// 设置默认规格删除参数对象类:CPara_50045
namespace PelteVio.Product
{
	public class CPara_50045 : CParaBase
	{

		/// <summary>
		/// Empty string by default, not null until something assigns null.
		/// </summary>
		private string _OpCode="";        // 操作员
        public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				_OpCode = value;
			}
		}
		
		/// <summary>
		/// Starts as '0', a single character matching the Char parameter type.
		/// </summary>
		private char _DefaultSpec='0';        // 默认规格
        public char DefaultSpec
		{
			get
			{
				return _DefaultSpec;
			}
			set
			{
				_DefaultSpec = value;
			}
		}
		
		private CPara_50045()
		{
			// 参数构造
			_propertycollection=ParaPropertyCollection.Instance(); 
			_qurycollection=CQueryParaCollection.Instance(); 
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
			///操作员
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar ));
			// The Contains check keeps _arraylist free of a repeated name, since ArrayList accepts
			// duplicates.
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode", "操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode", new CTableColumn("OpCode","","VarChar",1 ) );
			}
			
			///默认规格
			_propertycollection.Add(new ParaProperty("DefaultSpec", ParameterDirection.Input, SqlDbType.Char ));
			if(!_arraylist.Contains("DefaultSpec"))
			{
				_arraylist.Add("DefaultSpec");
			}
			if(!_column_list.ContainsKey("DefaultSpec"))
			{
				_column_list.Add("DefaultSpec", "默认规格");
			}
			if(!_list.ContainsKey("DefaultSpec"))
			{
				_list.Add("DefaultSpec", new CTableColumn("DefaultSpec","","Char",2 ) );
			}
		}
		
		/// <summary>
		/// Every call returns a separate object with OpCode empty.
		/// </summary>
		public static CPara_50045 Instance()
		{
		
			return new CPara_50045();
		
		}
	
	}

}

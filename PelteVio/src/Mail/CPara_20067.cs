/*
 * Describes the four Input parameters OpCode, BlackType, BlackValue and IsPublic as typed
 * properties backed by fields, plus metadata kept under each name. The private constructor is
 * reached only through Instance(), and it fills the inherited collections. For each name it adds a
 * ParaProperty with its direction and SqlDbType, appends the name to an ordered list, maps the
 * name to a text label and stores a CTableColumn that carries a 1-based position.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20067 : CParaBase
	{
		#region 属性

		string _OpCode = "";
		int _BlackType;
		string _BlackValue = "";
		/// <summary>
		/// Defaults to the printable character '0' rather than '\0'. This matches the
		/// SqlDbType.Char that IsPublic is registered with below.
		/// </summary>
		char _IsPublic = '0';
		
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
		public int BlackType
		{
			get
			{
				return _BlackType;
			}
			set
			{
				_BlackType = value;
			}
		}
		public string BlackValue
		{
			get
			{
				return _BlackValue;
			}
			set
			{
				_BlackValue = value;
			}
		}
		public char IsPublic
		{
			get
			{
				return _IsPublic;
			}
			set
			{
				_IsPublic = value;
			}
		}
		#endregion

		/// <summary>
		/// Private, so Instance() is the only way to get an object. Each name gets four
		/// registrations in the same order, and the last CTableColumn argument counts 1 to 4
		/// following declaration order.
		/// </summary>
		private CPara_20067()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("OpCode" , ParameterDirection.Input ,SqlDbType.VarChar));
			// ArrayList accepts duplicates, so the Contains test keeps each name in the ordered
			// list once and in the order it was first registered.
			if (!_arraylist.Contains("OpCode" ))
			{
				_arraylist.Add("OpCode");
			}
			// Hashtable.Add throws ArgumentException on an existing key; this guard keeps a
			// repeated name from aborting construction.
			if (!_column_list.ContainsKey("OpCode" ))
			{
				_column_list.Add("OpCode","操作员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",1));
			}
			_propertycollection.Add(new ParaProperty("BlackType" , ParameterDirection.Input ,SqlDbType.Int));
			if (!_arraylist.Contains("BlackType" ))
			{
				_arraylist.Add("BlackType");
			}
			if (!_column_list.ContainsKey("BlackType" ))
			{
				_column_list.Add("BlackType","类型");
			}
			if (!_list.ContainsKey("BlackType"))
			{
				_list.Add("BlackType",new CTableColumn("BlackType","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("BlackValue" , ParameterDirection.Input ,SqlDbType.VarChar));
			if (!_arraylist.Contains("BlackValue" ))
			{
				_arraylist.Add("BlackValue");
			}
			if (!_column_list.ContainsKey("BlackValue" ))
			{
				_column_list.Add("BlackValue","内容");
			}
			if (!_list.ContainsKey("BlackValue"))
			{
				_list.Add("BlackValue",new CTableColumn("BlackValue","","VarChar",3));
			}
			_propertycollection.Add(new ParaProperty("IsPublic" , ParameterDirection.Input ,SqlDbType.Char));
			if (!_arraylist.Contains("IsPublic" ))
			{
				_arraylist.Add("IsPublic");
			}
			if (!_column_list.ContainsKey("IsPublic" ))
			{
				_column_list.Add("IsPublic","公用");
			}
			if (!_list.ContainsKey("IsPublic"))
			{
				_list.Add("IsPublic",new CTableColumn("IsPublic","","Char",4));
			}
		}
		public static CPara_20067 Instance()
		{
			return new CPara_20067();
		}
	}
	
}

/*
 * Holds two string input values, TableName and ColumnName, behind plain get/set properties. The
 * private constructor registers each in the CParaBase collections as an input VarChar
 * ParaProperty, a name in _arraylist, a name-to-text pair in _column_list, and a CTableColumn in
 * _list with positions 1 and 2, in that order.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	public class CPara_250175:CParaBase
	{
		private string _TableName=@"";
		private string _ColumnName=@"";
		#region public members
		public string TableName
		{
			get
			{
				return this._TableName;
			}
			set
			{
				this._TableName= value;
			}
		}
		public string ColumnName
		{
			get
			{
				return this._ColumnName;
			}
			set
			{
				this._ColumnName= value;
			}
		}
		#endregion
		private CPara_250175() 
		{
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection = CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();
			this._propertycollection.Add(new ParaProperty("TableName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("TableName")) this._arraylist.Add("TableName");
			if(!this._column_list.ContainsKey(@"TableName")) this._column_list.Add(@"TableName", @"表名称");
			// Position 1 goes to TableName and 2 to ColumnName, matching the order in which the
			// names are appended to _arraylist.
			if(!this._list.ContainsKey("TableName")) this._list.Add("TableName",new CTableColumn("TableName", "", "VarChar",1));
			this._propertycollection.Add(new ParaProperty("ColumnName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("ColumnName")) this._arraylist.Add("ColumnName");
			if(!this._column_list.ContainsKey(@"ColumnName")) this._column_list.Add(@"ColumnName", @"列名称");
			if(!this._list.ContainsKey("ColumnName")) this._list.Add("ColumnName",new CTableColumn("ColumnName", "", "VarChar",2));
		}

		/// <summary>
		/// Returns a new object on every call, each with freshly built lookups; the private
		/// constructor makes this the way to create one from outside the class.
		/// </summary>
		public static CPara_250175 Instance()
		{
			return new CPara_250175();
		}
	}
}

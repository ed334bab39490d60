/*
 * Holds three values, EditMode, OpCode and ProductID, as plain properties and registers the same
 * names in declaration order with CParaBase's metadata collections. Each gets an Input direction,
 * a SqlDbType, a label and a CTableColumn position from 1 to 3. Instance runs the private
 * constructor, so every call yields a new object with its own _list, _column_list and _arraylist.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Product
{
	/// <summary>
	/// CPara_50017 参数类，和过程名是一一对应的
	/// 创建日期： 2012-08-06
	/// </summary>
	public class CPara_50017 : EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
		/// <summary>
		/// Defaults to an empty string, not null.
		/// </summary>
		private string _OpCode="";
		private int _ProductID;
  
		public int EditMode
		{ 
			get
			{
				return this._EditMode;
			}
			set
			{
				this._EditMode = value;
			}
		} 

		public string OpCode
		{ 
			get
			{
				return this._OpCode;
			}
			set
			{
				this._OpCode = value;
			}
		} 

		public int ProductID
		{ 
			get
			{
				return this._ProductID;
			}
			set
			{
				this._ProductID = value;
			}
		} 

  
		private CPara_50017()
		{
			_propertycollection = ParaPropertyCollection.Instance( );
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new ArrayList();
			

			// Each block adds the key, equal to the property name, to all four collections; block
			// order sets positions 1 to 3.
			_propertycollection.Add( new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int ) ) ;

			// The guards skip a name already present, since Hashtable.Add throws on a duplicate
			// key; here each Add runs once.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1 ));
			}
			
			_propertycollection.Add( new ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar ) ) ;
			
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",2 ));
			}
			
			// ProductID is Input here, so no value is registered to come back through it.
			_propertycollection.Add( new ParaProperty("ProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int ) ) ;
			
			if(!_arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID","产品ID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID",new CTableColumn("ProductID","","Int",3 ));
			}
			

		}

		/// <summary>
		/// 参数类的实例化。
		/// </summary>
		/// <returns>返回该参数类的实例对象。</returns>
		public static CPara_50017 Instance()
		{
			return new CPara_50017();
		}
	}
}

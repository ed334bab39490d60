/*
 * Holds five integer and string values as plain properties and registers the same five names, in
 * declaration order, with CParaBase's metadata collections. Each name gets a ParaProperty with
 * direction and SqlDbType, an _arraylist entry, a label in _column_list, and a CTableColumn in
 * _list at positions 1 to 5. Instance runs the private constructor, so each call returns a new
 * object whose registration runs again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Product
{
	/// <summary>
	/// CPara_50016 参数类，和过程名是一一对应的
	/// 创建日期： 2012-08-04
	/// </summary>
	public class CPara_50016 : EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
		private int _ProductID;
		private int _ProductTypeID;
		private string _OpCode="";
		/// <summary>
		/// NewProductID is the only InputOutput parameter in this class; ProductID and the rest are
		/// Input.
		/// </summary>
		private int _NewProductID;
  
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

		public int ProductTypeID
		{ 
			get
			{
				return this._ProductTypeID;
			}
			set
			{
				this._ProductTypeID = value;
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

		public int NewProductID
		{ 
			get
			{
				return this._NewProductID;
			}
			set
			{
				this._NewProductID = value;
			}
		} 

  
		/// <summary>
		/// Creates new _list, _column_list and _arraylist for this object, so the blocks below
		/// start from empty collections.
		/// </summary>
		private CPara_50016()
		{
			_propertycollection = ParaPropertyCollection.Instance( );
			// _qurycollection gets no entries here.
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new ArrayList();
			

			_propertycollection.Add( new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int ) ) ;

			// Hashtable.Add throws on an existing key, so these checks skip a name seen before;
			// with five distinct names, every Add runs.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				// In this class every label in _column_list is the key itself.
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1 ));
			}
			
			_propertycollection.Add( new ParaProperty("ProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int ) ) ;
			
			if(!_arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID","ProductID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID",new CTableColumn("ProductID","","Int",2 ));
			}
			
			_propertycollection.Add( new ParaProperty("ProductTypeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int ) ) ;
			
			if(!_arraylist.Contains("ProductTypeID"))
			{
				_arraylist.Add("ProductTypeID");
			}
			if(!_column_list.ContainsKey("ProductTypeID"))
			{
				_column_list.Add("ProductTypeID","ProductTypeID");
			}
			if(!_list.ContainsKey("ProductTypeID"))
			{
				_list.Add("ProductTypeID",new CTableColumn("ProductTypeID","","Int",3 ));
			}
			
			_propertycollection.Add( new ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar ) ) ;
			
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","OpCode");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4 ));
			}
			
			// InputOutput lets NewProductID return a value after the call in addition to the one
			// sent.
			_propertycollection.Add( new ParaProperty("NewProductID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int ) ) ;
			
			if(!_arraylist.Contains("NewProductID"))
			{
				_arraylist.Add("NewProductID");
			}
			if(!_column_list.ContainsKey("NewProductID"))
			{
				_column_list.Add("NewProductID","NewProductID");
			}
			if(!_list.ContainsKey("NewProductID"))
			{
				// Fifth and last position, one per declared property.
				_list.Add("NewProductID",new CTableColumn("NewProductID","","Int",5 ));
			}
			

		}

		/// <summary>
		/// 参数类的实例化。
		/// </summary>
		/// <returns>返回该参数类的实例对象。</returns>
		public static CPara_50016 Instance()
		{
			// Returns a separate object per call.
			return new CPara_50016();
		}
	}
}

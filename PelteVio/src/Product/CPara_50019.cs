/*
 * Holds a single OpCode value and registers that one name with CParaBase's metadata collections as
 * a VarChar input, with a display label and position 1. Instance runs the private constructor and
 * returns a new object per call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Product
{
	/// <summary>
	/// CPara_50019 参数类，和过程名是一一对应的
	/// 创建日期： 2012-08-06
	/// </summary>
	public class CPara_50019 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Defaults to an empty string, so an unset OpCode reads as "" rather than null.
		/// </summary>
		private string _OpCode="";
  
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

  
		private CPara_50019()
		{
			_propertycollection = ParaPropertyCollection.Instance( );
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new ArrayList();
			

			_propertycollection.Add( new ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar ) ) ;

			// The guard skips a name already present; with one name in fresh collections, the Add
			// always runs.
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
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",1 ));
			}
			

		}

		/// <summary>
		/// 参数类的实例化。
		/// </summary>
		/// <returns>返回该参数类的实例对象。</returns>
		public static CPara_50019 Instance()
		{
			return new CPara_50019();
		}
	}
}

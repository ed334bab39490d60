/*
 * Declares two input parameters for one database command: FaxId as Int and IsSended as Char. The
 * private constructor registers each name in the inherited collections, and Instance is the only
 * way to create an object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

namespace PelteVio.Fax
{
	public class CPara_30007 : EvlaRa.DataLib.CParaBase
	{
		private int _FaxId ;
		/// <summary>
		/// Starts empty rather than null, although its parameter below is declared as
		/// SqlDbType.Char.
		/// </summary>
		private string _IsSended = "";	// 状态值

        #region 属性
		public int FaxId
		{
			get{ return _FaxId; }
			set{ _FaxId = value; } 
		}

		public string IsSended
		{
			get{ return _IsSended; }
			set{ _IsSended = value; } 
		}
		#endregion

		//构造函数
		private CPara_30007()
		{
			// Every object builds its own name list and two Hashtables. A parameter's
			// ParaProperty, list entry, label and CTableColumn all use the same name string, so
			// keep all four identical when editing one.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("FaxId", ParameterDirection.Input , SqlDbType.Int));
			if(!_arraylist.Contains("FaxId") ){_arraylist.Add("FaxId");}
			if(!_column_list.ContainsKey("FaxId") ){_column_list.Add("FaxId", "传真ID");}
			if(!_list.ContainsKey("FaxId")){_list.Add("FaxId", new EvlaRa.DataLib.CTableColumn("FaxId" , "" , "Int" , 1 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("IsSended", ParameterDirection.Input , SqlDbType.Char));
			if(!_arraylist.Contains("IsSended") ){_arraylist.Add("IsSended");}
			if(!_column_list.ContainsKey("IsSended") ){_column_list.Add("IsSended", "状态值");}
			if(!_list.ContainsKey("IsSended")){_list.Add("IsSended", new EvlaRa.DataLib.CTableColumn("IsSended" , "" , "Char" , 2 ));}	
		}
		
		/// <summary>
		/// Returns a new object on every call, so callers never share property values.
		/// </summary>
		public static CPara_30007 Instance()
		{
			return new CPara_30007();
		}
	}
}

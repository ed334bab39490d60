/*
 * Describes two integer input parameters, FaxId and FaxColor, for a database command. The private
 * constructor adds each one to the inherited property collection with ParameterDirection.Input and
 * SqlDbType.Int. It also records each in a name list, a label table and a column table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

namespace PelteVio.Fax
{
	public class CPara_30008 : EvlaRa.DataLib.CParaBase
	{
		private int _FaxId ;
		private int _FaxColor ;
        #region 属性
		public int FaxId
		{
			get{ return _FaxId; }
			set{ _FaxId = value; } 
		}

		public int FaxColor
		{
			get{ return _FaxColor; }
			set{ _FaxColor = value; } 
		}
		#endregion

		//构造函数
		private CPara_30008()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("FaxId", ParameterDirection.Input , SqlDbType.Int));
			// The Contains and ContainsKey checks stop a repeated name from adding a second list
			// entry, and stop Hashtable.Add from throwing on a duplicate key.
			if(!_arraylist.Contains("FaxId") ){_arraylist.Add("FaxId");}
			if(!_column_list.ContainsKey("FaxId") ){_column_list.Add("FaxId", "传真ID");}
			if(!_list.ContainsKey("FaxId")){_list.Add("FaxId", new EvlaRa.DataLib.CTableColumn("FaxId" , "" , "Int" , 1 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("FaxColor", ParameterDirection.Input , SqlDbType.Int));
			if(!_arraylist.Contains("FaxColor") ){_arraylist.Add("FaxColor");}
			if(!_column_list.ContainsKey("FaxColor") ){_column_list.Add("FaxColor", "传真颜色");}
			// The last argument is the column position, which follows registration order: FaxId is
			// 1 and FaxColor is 2.
			if(!_list.ContainsKey("FaxColor")){_list.Add("FaxColor", new EvlaRa.DataLib.CTableColumn("FaxColor" , "" , "Int" , 2 ));}	
		}
		
		/// <summary>
		/// Each call builds a separate object with its own collections.
		/// </summary>
		public static CPara_30008 Instance()
		{
			return new CPara_30008();
		}
	}
}

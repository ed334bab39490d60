/*
 * Declares FaxId as an Int input and Summary as a VarChar input for a database command, each with
 * a typed property and matching metadata. The constructor registers both names, and Instance
 * returns a new object on each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

namespace PelteVio.Fax
{
	public class CPara_30009 : EvlaRa.DataLib.CParaBase
	{
		private int _FaxId ;
		/// <summary>
		/// Starts as an empty string, so reading Summary before it is set never returns null.
		/// </summary>
		private string _Summary = "";	// 主题注释

        #region 属性
		public int FaxId
		{
			get{ return _FaxId; }
			set{ _FaxId = value; } 
		}

		public string Summary
		{
			get{ return _Summary; }
			set{ _Summary = value; } 
		}
		#endregion

		//构造函数
		private CPara_30009()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("FaxId", ParameterDirection.Input , SqlDbType.Int));
			if(!_arraylist.Contains("FaxId") ){_arraylist.Add("FaxId");}
			if(!_column_list.ContainsKey("FaxId") ){_column_list.Add("FaxId", "传真ID");}
			// The final argument is the position, counted in registration order: 1 for FaxId here
			// and 2 for Summary below.
			if(!_list.ContainsKey("FaxId")){_list.Add("FaxId", new EvlaRa.DataLib.CTableColumn("FaxId" , "" , "Int" , 1 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("Summary", ParameterDirection.Input , SqlDbType.VarChar));
			if(!_arraylist.Contains("Summary") ){_arraylist.Add("Summary");}
			if(!_column_list.ContainsKey("Summary") ){_column_list.Add("Summary", "主题注释");}
			if(!_list.ContainsKey("Summary")){_list.Add("Summary", new EvlaRa.DataLib.CTableColumn("Summary" , "" , "VarChar" , 2 ));}	
		}
		
		public static CPara_30009 Instance()
		{
			return new CPara_30009();
		}
	}
}

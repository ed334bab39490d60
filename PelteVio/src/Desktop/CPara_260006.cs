/*
 * Builds the parameter set for a lookup keyed by one operator code. OpCode is the only Input entry
 * and the only one with a backing field and property. DeskSetID, DeskSourceID, SetName and SortID
 * are registered as ReturnValue entries with sequence numbers 2 to 5 and have no property here.
 * Instance hands out a freshly constructed object on each call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Desktop
{
	/******************************************************************
	*装载某操作员的工作台设置的数据
	******************************************************************/

	public class CPara_260006 : EvlaRa.DataLib.CParaBase
	{
		#region 属性	
		/// <summary>
		/// Starts as an empty string, so reading OpCode before setting it returns "" rather than
		/// null.
		/// </summary>
		private string _OpCode = "";

		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode=value;}
		}
		#endregion
		/*查询参数对象属性的初始化*/
		private CPara_260006()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();		
			// OpCode is registered first and takes sequence number 1. The Contains guards around
			// each Add keep Hashtable.Add from throwing ArgumentException on a repeated name.
			_propertycollection.Add(new ParaProperty("OpCode" , ParameterDirection.Input , SqlDbType.VarChar ));
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",1));
			}
			// From here on every entry uses ParameterDirection.ReturnValue and has no backing
			// field in this class. The type text given to CTableColumn matches the SqlDbType name,
			// as "Int" does for Int.
			_propertycollection.Add(new ParaProperty("DeskSetID" , ParameterDirection.ReturnValue , SqlDbType.Int ));
			if (!_arraylist.Contains("DeskSetID"))
			{
				_arraylist.Add("DeskSetID");
			}
			if (!_column_list.ContainsKey("DeskSetID"))
			{
				_column_list.Add("DeskSetID","工作台设置ID");
			}
			if (!_list.ContainsKey("DeskSetID"))
			{
				_list.Add("DeskSetID",new CTableColumn("DeskSetID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("DeskSourceID" , ParameterDirection.ReturnValue , SqlDbType.Int ));
			if (!_arraylist.Contains("DeskSourceID"))
			{
				_arraylist.Add("DeskSourceID");
			}
			if (!_column_list.ContainsKey("DeskSourceID"))
			{
				_column_list.Add("DeskSourceID","工作台来源ID");
			}
			if (!_list.ContainsKey("DeskSourceID"))
			{
				_list.Add("DeskSourceID",new CTableColumn("DeskSourceID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("SetName" , ParameterDirection.ReturnValue , SqlDbType.VarChar ));
			if (!_arraylist.Contains("SetName"))
			{
				_arraylist.Add("SetName");
			}
			if (!_column_list.ContainsKey("SetName"))
			{
				_column_list.Add("SetName","名称");
			}
			if (!_list.ContainsKey("SetName"))
			{
				_list.Add("SetName",new CTableColumn("SetName","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("SortID" , ParameterDirection.ReturnValue , SqlDbType.Int ));
			if (!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID"))
			{
				// Here SortID uses its own name as label, while the SortID entry in CPara_260007
				// has a separate label.
				_column_list.Add("SortID","SortID");
			}
			if (!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",5));
			}
		}

		/// <summary>
		/// Each call runs the private constructor again and returns a new object.
		/// </summary>
		public static CPara_260006 Instance()
		{
			return new CPara_260006();
		}
	}
}

/*
 * Describes five parameters, each backed by a C# property: an EditMode integer, an InputOutput ID,
 * two VarChar text fields and an integer SortID. Only ID can carry a value back after execution;
 * the others are Input. The private constructor registers them in declaration order with positions
 * 1 to 5, and Instance is the only way to obtain an object.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using BranoMex.SDK;
using EvlaRa.DataLib;

namespace PelteVio.Global
{
	public class CPara_3028: CParaBase
	{
		private int _EditMode;
		public int EditMode
		{
			get { return _EditMode;}
			set{ _EditMode=value;}
		}
		private int _ID;
		public int ID
		{
			get { return _ID;}
			set{ _ID=value;}
		}
		/// <summary>
		/// The text properties default to empty strings, so an unset name or note is sent as ""
		/// rather than null unless a caller assigns null.
		/// </summary>
		private string _PositionName="";
		public string PositionName
		{
			get { return _PositionName;}
			set{ _PositionName=value;}
		}
		private string _Summary="";
		public string Summary
		{
			get { return _Summary;}
			set{ _Summary=value;}
		}
		/// <summary>
		/// SortID is an Input Int at position 5. Its paired text in _column_list is empty, unlike
		/// the named entries before it.
		/// </summary>
		private int _SortID;
		public int SortID
		{
			get { return _SortID;}
			set{ _SortID=value;}
		}
		private CPara_3028()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=	CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// Registered as InputOutput, so the ID sent may be replaced by the value returned.
			// Read it from the parameter after execution.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","职务编号");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("PositionName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("PositionName"))
			{
				_arraylist.Add("PositionName");
			}
			if (!_column_list.ContainsKey("PositionName"))
			{
				_column_list.Add("PositionName","职务名称");
			}
			if (!_list.ContainsKey("PositionName"))
			{
				_list.Add("PositionName",new CTableColumn("PositionName","","VarChar",3));
			}
			_propertycollection.Add(new ParaProperty("Summary",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("Summary"))
			{
				_arraylist.Add("Summary");
			}
			if (!_column_list.ContainsKey("Summary"))
			{
				_column_list.Add("Summary","备注");
			}
			if (!_list.ContainsKey("Summary"))
			{
				_list.Add("Summary",new CTableColumn("Summary","","VarChar",4));
			}
			// Appended last, so its CTableColumn position of 5 equals the count of entries
			// registered so far.
			_propertycollection.Add(new ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","");
			}
			if (!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",5));
			}
		}
		/// <summary>
		/// Returns a new object on every call, with freshly built collections.
		/// </summary>
		public static CPara_3028 Instance()
		{
			return new CPara_3028();
		}
	}
}

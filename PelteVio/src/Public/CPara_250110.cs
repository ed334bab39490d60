/*
 * Describes a stored procedure call with six distinct parameter names. EditMode, SchemeName,
 * SchemeType, Summary and SortID are Input, SchemeID is InputOutput, and SchemeID is registered a
 * second time with ReturnValue direction. The constructor always adds the ParaProperty, but adds
 * the name, label and CTableColumn only when the name is new. As a result, the repeated SchemeID
 * gives two ParaProperty entries but one entry in each of the other three structures. Instance
 * creates a new object per call.
 */
using System;
using System.Data;
namespace PelteVio.Public
{
	/// <summary>
	/// 存储过程参数文件
	/// </summary>
	public class CPara_250110:EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
		/// <summary>
		///  EditMode
		/// </summary>
		public int EditMode
		{
			set{_EditMode=value;}
			get{return _EditMode;}
		}
		/// <summary>
		/// One SchemeID property backs both registrations of that name; there is no separate
		/// property for the ReturnValue one.
		/// </summary>
		private int _SchemeID;
		/// <summary>
		///  方案ID
		/// </summary>
		public int SchemeID
		{
			set{_SchemeID=value;}
			get{return _SchemeID;}
		}
		/// <summary>
		/// Starts as an empty string rather than null; Summary below does the same.
		/// </summary>
		private string _SchemeName="";
		/// <summary>
		///  方案名称
		/// </summary>
		public string SchemeName
		{
			set{_SchemeName=value;}
			get{return _SchemeName;}
		}
		private int _SchemeType;
		/// <summary>
		///  方案类型
		/// </summary>
		public int SchemeType
		{
			set{_SchemeType=value;}
			get{return _SchemeType;}
		}
		private string _Summary="";
		/// <summary>
		///  备注
		/// </summary>
		public string Summary
		{
			set{_Summary=value;}
			get{return _Summary;}
		}
		private int _SortID;
		/// <summary>
		///  排序ID
		/// </summary>
		public int SortID
		{
			set{_SortID=value;}
			get{return _SortID;}
		}
		private CPara_250110()
		{
			_propertycollection =EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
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
			    _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			
			// First registration of SchemeID, with InputOutput direction and running number 2 in
			// its CTableColumn.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeID",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("SchemeID"))
			{
			   _arraylist.Add("SchemeID");
			}
			if (!_column_list.ContainsKey("SchemeID"))
			{
				_column_list.Add("SchemeID","方案ID");
			}
			if (!_list.ContainsKey("SchemeID"))
			{
			    _list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",2));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("SchemeName"))
			{
			   _arraylist.Add("SchemeName");
			}
			if (!_column_list.ContainsKey("SchemeName"))
			{
				_column_list.Add("SchemeName","方案名称");
			}
			if (!_list.ContainsKey("SchemeName"))
			{
			    _list.Add("SchemeName",new EvlaRa.DataLib.CTableColumn("SchemeName","","VarChar",3));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeType",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SchemeType"))
			{
			   _arraylist.Add("SchemeType");
			}
			if (!_column_list.ContainsKey("SchemeType"))
			{
				_column_list.Add("SchemeType","方案类型");
			}
			if (!_list.ContainsKey("SchemeType"))
			{
			    _list.Add("SchemeType",new EvlaRa.DataLib.CTableColumn("SchemeType","","Int",4));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Summary",ParameterDirection.Input,SqlDbType.VarChar));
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
			    _list.Add("Summary",new EvlaRa.DataLib.CTableColumn("Summary","","VarChar",5));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SortID"))
			{
			   _arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序ID");
			}
			if (!_list.ContainsKey("SortID"))
			{
			    _list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",6));
			}
			
			// Second SchemeID, this time with ReturnValue direction. Its ParaProperty is still
			// added, but _arraylist, _column_list and _list already hold SchemeID from the earlier
			// block, so all three guards below are false. The name list keeps six names, the label
			// stays the earlier one, and the CTableColumn with running number 7 is never created,
			// leaving number 2 as the stored entry. Without these checks, Hashtable.Add would
			// throw ArgumentException.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("SchemeID"))
			{
			   _arraylist.Add("SchemeID");
			}
			if (!_column_list.ContainsKey("SchemeID"))
			{
				_column_list.Add("SchemeID","方案ID");
			}
			if (!_list.ContainsKey("SchemeID"))
			{
			    _list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",7));
			}
		}
		/// <summary>
		/// 获取本类的实例
		/// </summary>
		/// <returns>CPara_250110</returns>
		public static CPara_250110 Instance()
		{
			// Returns a new object each call, so the registration above, duplicate handling
			// included, runs once per object.
			return new CPara_250110();
		}
	}
}

/*
 * Carries six values for one parameter set: EditMode, CatalogID, CatalogName, Summary, ModuleID
 * and SortID. The private constructor registers each in order as an Input ParaProperty with its
 * SQL type, a name in _arraylist, a label in _column_list, and a CTableColumn whose position runs
 * 1 to 6. Instance returns a new object with the int values at 0 and the strings empty.
 */
namespace PelteVio.Public
{
	public class CPara_250141:EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}
		private int _CatalogID;
		public int CatalogID
		{
			get{return _CatalogID;}
			set{_CatalogID=value;}
		}
		/// <summary>
		/// CatalogName and Summary start as "" so an unset name or note is empty rather than null.
		/// </summary>
		private string _CatalogName="";
		public string CatalogName
		{
			get{return _CatalogName;}
			set{_CatalogName=value;}
		}
		private string _Summary="";
		public string Summary
		{
			get{return _Summary;}
			set{_Summary=value;}
		}
		private int _ModuleID;
		public int ModuleID
		{
			get{return _ModuleID;}
			set{_ModuleID=value;}
		}
		private int _SortID;
		public int SortID
		{
			get{return _SortID;}
			set{_SortID=value;}
		}
		/// <summary>
		/// Every value here is registered with ParameterDirection.Input; none is marked to carry a
		/// value back from the database call.
		/// </summary>
		private CPara_250141()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			#region EditMode
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// Each check skips a name already present, because Hashtable.Add would throw on a
			// repeated key.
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
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			#endregion
			#region CatalogID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CatalogID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CatalogID"))
			{
				_arraylist.Add("CatalogID");
			}
			if(!_column_list.ContainsKey("CatalogID"))
			{
				_column_list.Add("CatalogID","目录号");
			}
			if(!_list.ContainsKey("CatalogID"))
			{
				_list.Add("CatalogID",new EvlaRa.DataLib.CTableColumn("CatalogID","","Int",2));
			}
			#endregion
			#region CatalogName
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CatalogName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("CatalogName"))
			{
				_arraylist.Add("CatalogName");
			}
			if(!_column_list.ContainsKey("CatalogName"))
			{
				_column_list.Add("CatalogName","导入目录名称");
			}
			if(!_list.ContainsKey("CatalogName"))
			{
				_list.Add("CatalogName",new EvlaRa.DataLib.CTableColumn("CatalogName","","VarChar",3));
			}
			#endregion
			#region Summary
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Summary",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Summary"))
			{
				_arraylist.Add("Summary");
			}
			if(!_column_list.ContainsKey("Summary"))
			{
				_column_list.Add("Summary","备注");
			}
			if(!_list.ContainsKey("Summary"))
			{
				_list.Add("Summary",new EvlaRa.DataLib.CTableColumn("Summary","","VarChar",4));
			}
			#endregion
			#region ModuleID
			// ModuleID takes position 5. The positions are written by hand, so moving a region
			// changes the _arraylist order but not these numbers, and the two would then disagree.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块号");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",5));
			}
			#endregion
			#region SortID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				// SortID is given an empty string as its label, unlike the other five values.
				_column_list.Add("SortID","");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",6));
			}
			#endregion
		}

		/// <summary>
		/// Each call returns a separate new object, so values set on one do not leak into another.
		/// </summary>
		public static CPara_250141 Instance()
		{	
			return new CPara_250141();
		}
	
	}
}

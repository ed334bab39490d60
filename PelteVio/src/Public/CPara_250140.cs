/*
 * Holds two values, ModuleID and PropertyTable, and registers each with the base class metadata,
 * both as Input. Each gets a typed ParaProperty, an entry in _arraylist, a label in _column_list,
 * and a CTableColumn numbered 1 and 2 in declaration order.
 */
namespace PelteVio.Public
{
	public class CPara_250140:EvlaRa.DataLib.CParaBase
	{
		private int _ModuleID;
		public int ModuleID
		{
			get{return _ModuleID;}
			set{_ModuleID=value;}
		}
		/// <summary>
		/// Starts as "" so an unset table name reads as empty, not null.
		/// </summary>
		private string _PropertyTable="";
		public string PropertyTable
		{
			get{return _PropertyTable;}
			set{_PropertyTable=value;}
		}
		private CPara_250140()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			#region ModuleID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","自定义管理ID");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",1));
			}
			#endregion
			#region PropertyTable
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PropertyTable",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("PropertyTable"))
			{
				_arraylist.Add("PropertyTable");
			}
			if(!_column_list.ContainsKey("PropertyTable"))
			{
				_column_list.Add("PropertyTable","跟单表");
			}
			if(!_list.ContainsKey("PropertyTable"))
			{
				_list.Add("PropertyTable",new EvlaRa.DataLib.CTableColumn("PropertyTable","","VarChar",2));
			}
			#endregion
		}

		/// <summary>
		/// Each call builds a separate object; the private constructor leaves no other way to
		/// create one.
		/// </summary>
		public static CPara_250140 Instance()
		{	
			return new CPara_250140();
		}
	
	}
}

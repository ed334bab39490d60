/*
 * Describes a status update over a list of IDs: a varchar ID list and a Char status. They are
 * registered as ordinals 1 and 2 with labels, column entries and list order, and objects are built
 * only through Instance.
 */
using System;
using System.Collections;
using System.Data ;
using System.Data.SqlClient ;



namespace PelteVio.Produce
{

	//  ( 生产 - 工序状态修改 )
	public class CPara_90036 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// The list is a single string that defaults to empty rather than null; nothing here splits
		/// or checks it.
		/// </summary>
		public string IDList{
			get{
				return _IDList;
			}
			set{
				_IDList=value;
			}
		}

		string _IDList="";

  
		/// <summary>
		/// Declared before its backing field; C# allows a property to use a field declared later in
		/// the class.
		/// </summary>
		public string Status{
			get{
				return _Status;
			}
			set{
				_Status=value;
			}
		}

		string _Status="";

  

		

		private CPara_90036()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();			
		
		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IDList", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("IDList")){
				_arraylist.Add("IDList");
			}
			if(!_column_list.ContainsKey("IDList")){
				_column_list.Add("IDList","ID列表");
			}
			if(!_list.ContainsKey("IDList")){
				_list.Add("IDList",new EvlaRa.DataLib.CTableColumn("IDList","","VarChar",1));
			}
	
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("Status")){
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status")){
				_column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status")){
				_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",2));
			}
		}
		public static CPara_90036 Instance()
		{
			
			return new CPara_90036();
		}
	}
}

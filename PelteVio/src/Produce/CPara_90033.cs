/*
 * Describes the parameters of a save call for a process item: an edit mode, the item ID, Chinese
 * and English names, a memo, a sort key and a status. The constructor registers the seven in a
 * fixed order, numbering them 1 to 7 in their CTableColumn entries and listing their names in
 * _arraylist in the same sequence. MainID is the only in-out parameter, so a value set before the
 * call can be replaced by one the database returns. Objects come only from Instance.
 */
using System;
using System.Collections;
using System.Data ;
using System.Data.SqlClient ;



namespace PelteVio.Produce
{

	//  ( 生产 - 工序项目 )
	public class CPara_90033 : EvlaRa.DataLib.CParaBase
	{
		int _EditMode;
		public int EditMode{
			get{
				return _EditMode;
			}
			set{
				_EditMode=value;
			}
		}
        
		/// <summary>
		/// Defaults to 0; its parameter is InputOutput, unlike the other six.
		/// </summary>
		int _MainID;
		public int MainID{
			get{
				return _MainID;
			}
			set{
				_MainID=value;
			}
		}
        
		string _MainName="";
		public string MainName{
			get{
				return _MainName;
			}
			set{
				_MainName=value;
			}
		}
        
		string _MainEName="";
		public string MainEName{
			get{
				return _MainEName;
			}
			set{
				_MainEName=value;
			}
		}
        
		string _Memo="";
		public string Memo{
			get{
				return _Memo;
			}
			set{
				_Memo=value;
			}
		}
        
		int _SortID;
		public int SortID{
			get{
				return _SortID;
			}
			set{
				_SortID=value;
			}
		}
        
		/// <summary>
		/// Kept as a string although its parameter type is SqlDbType.Char; it defaults to an empty
		/// string, not null.
		/// </summary>
		string _Status="";
		public string Status{
			get{
				return _Status;
			}
			set{
				_Status=value;
			}
		}
        



		

		/// <summary>
		/// Each name is added to the property collection unconditionally but to the three lookup
		/// tables only when absent, so a repeated name cannot make Hashtable.Add throw.
		/// </summary>
		private CPara_90033()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();			
		
		
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("EditMode")){
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode")){
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode")){
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
	
			// MainID keeps ordinal 2 and the label ID; switching it to Input would stop a
			// database-assigned ID from coming back through this parameter.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MainID", ParameterDirection.InputOutput, SqlDbType.Int));
			if(!_arraylist.Contains("MainID")){
				_arraylist.Add("MainID");
			}
			if(!_column_list.ContainsKey("MainID")){
				_column_list.Add("MainID","ID");
			}
			if(!_list.ContainsKey("MainID")){
				_list.Add("MainID",new EvlaRa.DataLib.CTableColumn("MainID","","Int",2));
			}
	
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MainName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("MainName")){
				_arraylist.Add("MainName");
			}
			if(!_column_list.ContainsKey("MainName")){
				_column_list.Add("MainName","工序名称");
			}
			if(!_list.ContainsKey("MainName")){
				_list.Add("MainName",new EvlaRa.DataLib.CTableColumn("MainName","","VarChar",3));
			}
	
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MainEName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("MainEName")){
				_arraylist.Add("MainEName");
			}
			if(!_column_list.ContainsKey("MainEName")){
				_column_list.Add("MainEName","英文名称");
			}
			if(!_list.ContainsKey("MainEName")){
				_list.Add("MainEName",new EvlaRa.DataLib.CTableColumn("MainEName","","VarChar",4));
			}
	
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo")){
				_arraylist.Add("Memo");
			}
			if(!_column_list.ContainsKey("Memo")){
				_column_list.Add("Memo","说明");
			}
			if(!_list.ContainsKey("Memo")){
				_list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",5));
			}
	
			// Ordinals follow registration order, so inserting a parameter before this point would
			// leave SortID at 6 and Status at 7 out of sequence unless they were renumbered.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SortID")){
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID")){
				_column_list.Add("SortID","SortID");
			}
			if(!_list.ContainsKey("SortID")){
				_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",6));
			}
	
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("Status")){
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status")){
				_column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status")){
				_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",7));
			}
		}
		/// <summary>
		/// Returns a new instance per call, so each save works on its own values.
		/// </summary>
		public static CPara_90033 Instance()
		{
			
			return new CPara_90033();
		}
	}
}

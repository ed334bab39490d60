/*
 * Carries three parameters, EditMode, ID and KindName, for a CParaBase-based call. ID is declared
 * InputOutput and the other two are Input. The private constructor registers them in that order
 * with ordinals 1 to 3. Instance gives each caller a new, separately filled object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib; 
  
namespace PelteVio.Soon
{
	public class CPara_40030 : CParaBase
	{  
		#region 内部成员 
		private int _EditMode;
		public int EditMode
		{
		    get
			{
				return _EditMode;    
			} 
			set
			{  
              _EditMode=value;  
			} 
		}
		private int _ID;
		public int ID
		{
		    get
			{
				return _ID;    
			} 
			set
			{  
              _ID=value;  
			} 
		}
		/// <summary>
		/// Defaults to an empty string, while EditMode and ID default to 0.
		/// </summary>
		private string _KindName = "";
		#endregion

		#region 属性  
		public string KindName
		{
		    get
			{
				return _KindName;    
			} 
			set
			{  
              _KindName=value;  
			} 
		}
		#endregion
		#region 构造函数
		/// <summary>
		/// Fills the inherited collections with a ParaProperty per parameter, plus the name list,
		/// the label table and the CTableColumn table. Each name goes into all four in a single
		/// block, which keeps them in step.
		/// </summary>
		private CPara_40030()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection =CQueryParaCollection.Instance();
			_list=new Hashtable(); 
			_column_list=new Hashtable(); 
			_arraylist=new ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
						if(!_arraylist.Contains("EditMode")) 
						   { 
							_arraylist.Add("EditMode"); 
							} 
						  if(!_column_list.ContainsKey("EditMode")) 
								{ 
								_column_list.Add("EditMode","EditMode" ); 
								} 
						  if(!_list.ContainsKey("EditMode")) 
								{ 
								_list.Add("EditMode" , new CTableColumn("EditMode","" , "Int",1)); 
								} 
						// ID alone is InputOutput, so the same parameter is declared to carry a
						// value in and hand one back; EditMode and KindName are input only.
						_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
						if(!_arraylist.Contains("ID")) 
						   { 
							_arraylist.Add("ID"); 
							} 
						  if(!_column_list.ContainsKey("ID")) 
								{ 
								_column_list.Add("ID","ID" ); 
								} 
						  if(!_list.ContainsKey("ID")) 
								{ 
								_list.Add("ID" , new CTableColumn("ID","" , "Int",2)); 
								} 
						// KindName maps to VarChar and is registered third, so its CTableColumn
						// ordinal is 3.
						_propertycollection.Add(new ParaProperty("KindName",ParameterDirection.Input,SqlDbType.VarChar));
						if(!_arraylist.Contains("KindName")) 
						   { 
							_arraylist.Add("KindName"); 
							} 
						  if(!_column_list.ContainsKey("KindName")) 
								{ 
								_column_list.Add("KindName","类别名称" ); 
								} 
						  if(!_list.ContainsKey("KindName")) 
								{ 
								_list.Add("KindName" , new CTableColumn("KindName","" , "VarChar",3)); 
								} 
		}
							   
		/// <summary>
		/// Each call builds a new object.
		/// </summary>
		public static CPara_40030 Instance()
		{
		   return new CPara_40030();
		}
		#endregion
	} 
} 

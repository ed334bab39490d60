/*
 * Declares a single Int input parameter, ID, for a CParaBase-based call. The private constructor
 * registers it with ordinal 1, and objects are obtained through Instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib; 
  
namespace PelteVio.Soon
{
	public class CPara_40034 : CParaBase
	{  
		#region 内部成员 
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
		#endregion
		#region 构造函数
		private CPara_40034()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection =CQueryParaCollection.Instance();
			_list=new Hashtable(); 
			_column_list=new Hashtable(); 
			_arraylist=new ArrayList();
			// Unlike the ID in CPara_40030 and CPara_40032, this one is Input only.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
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
								_list.Add("ID" , new CTableColumn("ID","" , "Int",1)); 
								} 
		}
							   
		/// <summary>
		/// Returns a new object on each call.
		/// </summary>
		public static CPara_40034 Instance()
		{
		   return new CPara_40034();
		}
		#endregion
	} 
} 

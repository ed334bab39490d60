/*
 * Describes two Int input parameters, soonId and BoxId, for a CParaBase-based call. The private
 * constructor registers them with ordinals 1 and 2, and Instance returns a new object per call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib; 
  
namespace PelteVio.Soon
{
	public class CPara_40029 : CParaBase
	{  
		#region 内部成员 
		/// <summary>
		/// The property keeps the lower-case name soonId, and the strings registered in the
		/// constructor use exactly that spelling.
		/// </summary>
		private int _soonId;
		public int soonId
		{
		    get
			{
				return _soonId;    
			} 
			set
			{  
              _soonId=value;  
			} 
		}
		private int _BoxId;
		public int BoxId
		{
		    get
			{
				return _BoxId;    
			} 
			set
			{  
              _BoxId=value;  
			} 
		}
		#endregion
		#region 构造函数
		private CPara_40029()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection =CQueryParaCollection.Instance();
			_list=new Hashtable(); 
			_column_list=new Hashtable(); 
			_arraylist=new ArrayList();
			_propertycollection.Add(new ParaProperty("soonId",ParameterDirection.Input,SqlDbType.Int));
						if(!_arraylist.Contains("soonId")) 
						   { 
							_arraylist.Add("soonId"); 
							} 
						  if(!_column_list.ContainsKey("soonId")) 
								{ 
								_column_list.Add("soonId","ID" ); 
								} 
						  if(!_list.ContainsKey("soonId")) 
								{ 
								_list.Add("soonId" , new CTableColumn("soonId","" , "Int",1)); 
								} 
						// BoxId is given the same label text, "ID", as soonId. Only the key tells
						// the two apart in _column_list.
						_propertycollection.Add(new ParaProperty("BoxId",ParameterDirection.Input,SqlDbType.Int));
						if(!_arraylist.Contains("BoxId")) 
						   { 
							_arraylist.Add("BoxId"); 
							} 
						  if(!_column_list.ContainsKey("BoxId")) 
								{ 
								_column_list.Add("BoxId","ID" ); 
								} 
						  if(!_list.ContainsKey("BoxId")) 
								{ 
								_list.Add("BoxId" , new CTableColumn("BoxId","" , "Int",2)); 
								} 
		}
							   
		/// <summary>
		/// Each call returns a separate object.
		/// </summary>
		public static CPara_40029 Instance()
		{
		   return new CPara_40029();
		}
		#endregion
	} 
} 

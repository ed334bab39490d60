/*
 * Describes two string parameters, SoonIDList as VarChar and Status as Char, for a CParaBase-based
 * call. The private constructor registers both in the inherited collections, and Instance is the
 * only way to obtain an object from outside the class.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib; 
  
namespace PelteVio.Soon
{
	public class CPara_40024 : CParaBase
	{  
		#region 内部成员 
		/// <summary>
		/// Starts as an empty string, not null, as does _Status, so reading either property before
		/// it is set yields "".
		/// </summary>
		private string _SoonIDList = "";
		#endregion

		#region 属性  
		public string SoonIDList
		{
		    get
			{
				return _SoonIDList;    
			} 
			set
			{  
              _SoonIDList=value;  
			} 
		}
		private string _Status = "";
		#endregion

		#region 属性  
		public string Status
		{
		    get
			{
				return _Status;    
			} 
			set
			{  
              _Status=value;  
			} 
		}
		#endregion
		#region 构造函数
		/// <summary>
		/// Each parameter is recorded in four places: a ParaProperty with direction and SQL type,
		/// its name in _arraylist, a label in _column_list, and a CTableColumn in _list whose last
		/// argument is its position, 1 for SoonIDList and 2 for Status.
		/// </summary>
		private CPara_40024()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection =CQueryParaCollection.Instance();
			_list=new Hashtable(); 
			_column_list=new Hashtable(); 
			_arraylist=new ArrayList();
			_propertycollection.Add(new ParaProperty("SoonIDList",ParameterDirection.Input,SqlDbType.VarChar));
						if(!_arraylist.Contains("SoonIDList")) 
						   { 
							_arraylist.Add("SoonIDList"); 
							} 
						  if(!_column_list.ContainsKey("SoonIDList")) 
								{ 
								_column_list.Add("SoonIDList","快件IDList" ); 
								} 
						  if(!_list.ContainsKey("SoonIDList")) 
								{ 
								_list.Add("SoonIDList" , new CTableColumn("SoonIDList","" , "VarChar",1)); 
								} 
						_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
						if(!_arraylist.Contains("Status")) 
						   { 
							_arraylist.Add("Status"); 
							} 
						  if(!_column_list.ContainsKey("Status")) 
								{ 
								_column_list.Add("Status","状态" ); 
								} 
						  if(!_list.ContainsKey("Status")) 
								{ 
								_list.Add("Status" , new CTableColumn("Status","" , "Char",2)); 
								} 
		}
							   
		/// <summary>
		/// Builds a new object on each call, so property values set on one object are not seen by
		/// another.
		/// </summary>
		public static CPara_40024 Instance()
		{
		   return new CPara_40024();
		}
		#endregion
	} 
} 

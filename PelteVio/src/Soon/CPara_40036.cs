/*
 * Carries seven parameters for a CParaBase-based call. Three are VarChar inputs, TableName,
 * IDFieldName and SortFieldName. They are followed by four Int inputs, SourceID, DestinationID,
 * SourceSortID and DestinationSortID. The private constructor registers them in that order with
 * CTableColumn ordinals 1 to 7, and Instance returns a new object per call. The three string
 * fields start empty and the four ints start at 0, so unset values stay at those defaults.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib; 
  
namespace PelteVio.Soon
{
	public class CPara_40036 : CParaBase
	{  
		#region 内部成员 
		/// <summary>
		/// Like _IDFieldName and _SortFieldName below, starts as an empty string rather than null.
		/// </summary>
		private string _TableName = "";
		#endregion

		#region 属性  
		public string TableName
		{
		    get
			{
				return _TableName;    
			} 
			set
			{  
              _TableName=value;  
			} 
		}
		private string _IDFieldName = "";
		#endregion

		#region 属性  
		public string IDFieldName
		{
		    get
			{
				return _IDFieldName;    
			} 
			set
			{  
              _IDFieldName=value;  
			} 
		}
		private string _SortFieldName = "";
		#endregion

		#region 属性  
		public string SortFieldName
		{
		    get
			{
				return _SortFieldName;    
			} 
			set
			{  
              _SortFieldName=value;  
			} 
		}
		/// <summary>
		/// SourceID and DestinationID pair with SourceSortID and DestinationSortID. The constructor
		/// labels them "ID_1", "ID_2", "序号_1" and "序号_2" respectively.
		/// </summary>
		private int _SourceID;
		public int SourceID
		{
		    get
			{
				return _SourceID;    
			} 
			set
			{  
              _SourceID=value;  
			} 
		}
		private int _DestinationID;
		public int DestinationID
		{
		    get
			{
				return _DestinationID;    
			} 
			set
			{  
              _DestinationID=value;  
			} 
		}
		private int _SourceSortID;
		public int SourceSortID
		{
		    get
			{
				return _SourceSortID;    
			} 
			set
			{  
              _SourceSortID=value;  
			} 
		}
		private int _DestinationSortID;
		public int DestinationSortID
		{
		    get
			{
				return _DestinationSortID;    
			} 
			set
			{  
              _DestinationSortID=value;  
			} 
		}
		#endregion
		#region 构造函数
		/// <summary>
		/// Each of the seven blocks adds a ParaProperty without a guard, then adds the name to
		/// _arraylist and to both hashtables only if it is absent. After construction, every name
		/// therefore appears once in each of those three, and _arraylist lists them in declaration
		/// order.
		/// </summary>
		private CPara_40036()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection =CQueryParaCollection.Instance();
			_list=new Hashtable(); 
			_column_list=new Hashtable(); 
			_arraylist=new ArrayList();
			// The three string parameters are registered first as VarChar and take ordinals 1, 2
			// and 3.
			_propertycollection.Add(new ParaProperty("TableName",ParameterDirection.Input,SqlDbType.VarChar));
						if(!_arraylist.Contains("TableName")) 
						   { 
							_arraylist.Add("TableName"); 
							} 
						  if(!_column_list.ContainsKey("TableName")) 
								{ 
								_column_list.Add("TableName","表名称" ); 
								} 
						  if(!_list.ContainsKey("TableName")) 
								{ 
								_list.Add("TableName" , new CTableColumn("TableName","" , "VarChar",1)); 
								} 
						_propertycollection.Add(new ParaProperty("IDFieldName",ParameterDirection.Input,SqlDbType.VarChar));
						if(!_arraylist.Contains("IDFieldName")) 
						   { 
							_arraylist.Add("IDFieldName"); 
							} 
						  if(!_column_list.ContainsKey("IDFieldName")) 
								{ 
								_column_list.Add("IDFieldName","ID字段名称" ); 
								} 
						  if(!_list.ContainsKey("IDFieldName")) 
								{ 
								_list.Add("IDFieldName" , new CTableColumn("IDFieldName","" , "VarChar",2)); 
								} 
						_propertycollection.Add(new ParaProperty("SortFieldName",ParameterDirection.Input,SqlDbType.VarChar));
						if(!_arraylist.Contains("SortFieldName")) 
						   { 
							_arraylist.Add("SortFieldName"); 
							} 
						  if(!_column_list.ContainsKey("SortFieldName")) 
								{ 
								_column_list.Add("SortFieldName","序号字段名称" ); 
								} 
						  if(!_list.ContainsKey("SortFieldName")) 
								{ 
								_list.Add("SortFieldName" , new CTableColumn("SortFieldName","" , "VarChar",3)); 
								} 
						// The Int parameters follow: SourceID gets ordinal 4, DestinationID 5,
						// SourceSortID 6 and DestinationSortID 7.
						_propertycollection.Add(new ParaProperty("SourceID",ParameterDirection.Input,SqlDbType.Int));
						if(!_arraylist.Contains("SourceID")) 
						   { 
							_arraylist.Add("SourceID"); 
							} 
						  if(!_column_list.ContainsKey("SourceID")) 
								{ 
								_column_list.Add("SourceID","ID_1" ); 
								} 
						  if(!_list.ContainsKey("SourceID")) 
								{ 
								_list.Add("SourceID" , new CTableColumn("SourceID","" , "Int",4)); 
								} 
						_propertycollection.Add(new ParaProperty("DestinationID",ParameterDirection.Input,SqlDbType.Int));
						if(!_arraylist.Contains("DestinationID")) 
						   { 
							_arraylist.Add("DestinationID"); 
							} 
						  if(!_column_list.ContainsKey("DestinationID")) 
								{ 
								_column_list.Add("DestinationID","ID_2" ); 
								} 
						  if(!_list.ContainsKey("DestinationID")) 
								{ 
								_list.Add("DestinationID" , new CTableColumn("DestinationID","" , "Int",5)); 
								} 
						_propertycollection.Add(new ParaProperty("SourceSortID",ParameterDirection.Input,SqlDbType.Int));
						if(!_arraylist.Contains("SourceSortID")) 
						   { 
							_arraylist.Add("SourceSortID"); 
							} 
						  if(!_column_list.ContainsKey("SourceSortID")) 
								{ 
								_column_list.Add("SourceSortID","序号_1" ); 
								} 
						  if(!_list.ContainsKey("SourceSortID")) 
								{ 
								_list.Add("SourceSortID" , new CTableColumn("SourceSortID","" , "Int",6)); 
								} 
						// This is the last registration; with it _arraylist reaches seven entries
						// and _list ends at ordinal 7.
						_propertycollection.Add(new ParaProperty("DestinationSortID",ParameterDirection.Input,SqlDbType.Int));
						if(!_arraylist.Contains("DestinationSortID")) 
						   { 
							_arraylist.Add("DestinationSortID"); 
							} 
						  if(!_column_list.ContainsKey("DestinationSortID")) 
								{ 
								_column_list.Add("DestinationSortID","序号_2" ); 
								} 
						  if(!_list.ContainsKey("DestinationSortID")) 
								{ 
								_list.Add("DestinationSortID" , new CTableColumn("DestinationSortID","" , "Int",7)); 
								} 
		}
							   
		/// <summary>
		/// Returns a new object on each call, with its hashtables and name list set up by the
		/// constructor.
		/// </summary>
		public static CPara_40036 Instance()
		{
		   return new CPara_40036();
		}
		#endregion
	} 
} 

/*
 * Carries six parameters for a CParaBase-based call: EditMode, ID, BoxType, ParentID, BoxName and
 * SortID. ID is registered as InputOutput and the others as Input. BoxName is the only VarChar;
 * the rest are Int. The private constructor registers them in that order, numbering the
 * CTableColumn entries 1 to 6. Instance returns a new object per call, so callers set properties
 * on their own copy.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib; 
  
namespace PelteVio.Soon
{
	public class CPara_40032 : CParaBase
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
		/// <summary>
		/// ID and EditMode follow the same pair and the same registration as in CPara_40030.
		/// </summary>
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
		private int _BoxType;
		public int BoxType
		{
		    get
			{
				return _BoxType;    
			} 
			set
			{  
              _BoxType=value;  
			} 
		}
		/// <summary>
		/// ParentID is an ordinary int that reads 0 when not set; this class attaches no special
		/// meaning to that value.
		/// </summary>
		private int _ParentID;
		public int ParentID
		{
		    get
			{
				return _ParentID;    
			} 
			set
			{  
              _ParentID=value;  
			} 
		}
		/// <summary>
		/// BoxName starts as an empty string rather than null.
		/// </summary>
		private string _BoxName = "";
		#endregion

		#region 属性  
		public string BoxName
		{
		    get
			{
				return _BoxName;    
			} 
			set
			{  
              _BoxName=value;  
			} 
		}
		private int _SortID;
		public int SortID
		{
		    get
			{
				return _SortID;    
			} 
			set
			{  
              _SortID=value;  
			} 
		}
		#endregion
		#region 构造函数
		/// <summary>
		/// Registration order sets the position data. After construction, _arraylist holds
		/// EditMode, ID, BoxType, ParentID, BoxName, SortID, and _list gives EditMode ordinal 1 and
		/// SortID ordinal 6.
		/// </summary>
		private CPara_40032()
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
						// Only ID is InputOutput here, so of the six parameters it alone is
						// declared to carry a value both ways.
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
						_propertycollection.Add(new ParaProperty("BoxType",ParameterDirection.Input,SqlDbType.Int));
						if(!_arraylist.Contains("BoxType")) 
						   { 
							_arraylist.Add("BoxType"); 
							} 
						  if(!_column_list.ContainsKey("BoxType")) 
								{ 
								_column_list.Add("BoxType","箱子类型" ); 
								} 
						  if(!_list.ContainsKey("BoxType")) 
								{ 
								_list.Add("BoxType" , new CTableColumn("BoxType","" , "Int",3)); 
								} 
						_propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int));
						if(!_arraylist.Contains("ParentID")) 
						   { 
							_arraylist.Add("ParentID"); 
							} 
						  if(!_column_list.ContainsKey("ParentID")) 
								{ 
								_column_list.Add("ParentID","上层ID" ); 
								} 
						  if(!_list.ContainsKey("ParentID")) 
								{ 
								_list.Add("ParentID" , new CTableColumn("ParentID","" , "Int",4)); 
								} 
						// BoxName uses SqlDbType.VarChar and the text "VarChar" for its
						// CTableColumn, making it the one string-typed parameter of the six.
						_propertycollection.Add(new ParaProperty("BoxName",ParameterDirection.Input,SqlDbType.VarChar));
						if(!_arraylist.Contains("BoxName")) 
						   { 
							_arraylist.Add("BoxName"); 
							} 
						  if(!_column_list.ContainsKey("BoxName")) 
								{ 
								_column_list.Add("BoxName","箱子名称" ); 
								} 
						  if(!_list.ContainsKey("BoxName")) 
								{ 
								_list.Add("BoxName" , new CTableColumn("BoxName","" , "VarChar",5)); 
								} 
						// SortID is registered last. Like the others, its guards keep a repeated
						// name out of _arraylist and stop Hashtable.Add from throwing on a
						// duplicate key.
						_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
						if(!_arraylist.Contains("SortID")) 
						   { 
							_arraylist.Add("SortID"); 
							} 
						  if(!_column_list.ContainsKey("SortID")) 
								{ 
								_column_list.Add("SortID","排序序号" ); 
								} 
						  if(!_list.ContainsKey("SortID")) 
								{ 
								_list.Add("SortID" , new CTableColumn("SortID","" , "Int",6)); 
								} 
		}
							   
		/// <summary>
		/// Nothing is cached; each call runs the constructor again.
		/// </summary>
		public static CPara_40032 Instance()
		{
		   return new CPara_40032();
		}
		#endregion
	} 
} 

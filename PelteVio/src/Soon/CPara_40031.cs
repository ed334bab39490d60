/*
 * Carries four Int input parameters, EditMode, Kind, MasterID and ListID, for a CParaBase-based
 * call. The private constructor registers them in that order, giving CTableColumn ordinals 1 to 4,
 * and Instance returns a fresh object on each call. All four are plain ints that read 0 until the
 * caller sets them, and none is declared for output.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib; 
  
namespace PelteVio.Soon
{
	public class CPara_40031 : CParaBase
	{  
		#region 内部成员 
		/// <summary>
		/// EditMode is stored and registered like the other three; this class gives its value no
		/// meaning of its own.
		/// </summary>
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
		private int _Kind;
		public int Kind
		{
		    get
			{
				return _Kind;    
			} 
			set
			{  
              _Kind=value;  
			} 
		}
		private int _MasterID;
		public int MasterID
		{
		    get
			{
				return _MasterID;    
			} 
			set
			{  
              _MasterID=value;  
			} 
		}
		private int _ListID;
		public int ListID
		{
		    get
			{
				return _ListID;    
			} 
			set
			{  
              _ListID=value;  
			} 
		}
		#endregion
		#region 构造函数
		/// <summary>
		/// Each block writes the same name into four places: _propertycollection, _arraylist,
		/// _column_list with a label, and _list with a CTableColumn. A new parameter follows the
		/// same four-step pattern and takes the next ordinal.
		/// </summary>
		private CPara_40031()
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
						  // EditMode's label is just its own name, unlike the other three
						  // parameters, which carry descriptive labels.
						  if(!_column_list.ContainsKey("EditMode")) 
								{ 
								_column_list.Add("EditMode","EditMode" ); 
								} 
						  if(!_list.ContainsKey("EditMode")) 
								{ 
								_list.Add("EditMode" , new CTableColumn("EditMode","" , "Int",1)); 
								} 
						_propertycollection.Add(new ParaProperty("Kind",ParameterDirection.Input,SqlDbType.Int));
						if(!_arraylist.Contains("Kind")) 
						   { 
							_arraylist.Add("Kind"); 
							} 
						  if(!_column_list.ContainsKey("Kind")) 
								{ 
								_column_list.Add("Kind","清单类别" ); 
								} 
						  if(!_list.ContainsKey("Kind")) 
								{ 
								_list.Add("Kind" , new CTableColumn("Kind","" , "Int",2)); 
								} 
						_propertycollection.Add(new ParaProperty("MasterID",ParameterDirection.Input,SqlDbType.Int));
						if(!_arraylist.Contains("MasterID")) 
						   { 
							_arraylist.Add("MasterID"); 
							} 
						  if(!_column_list.ContainsKey("MasterID")) 
								{ 
								_column_list.Add("MasterID","主ID" ); 
								} 
						  if(!_list.ContainsKey("MasterID")) 
								{ 
								_list.Add("MasterID" , new CTableColumn("MasterID","" , "Int",3)); 
								} 
						// ListID is registered last, so it sits at index 3 of _arraylist and
						// carries ordinal 4.
						_propertycollection.Add(new ParaProperty("ListID",ParameterDirection.Input,SqlDbType.Int));
						if(!_arraylist.Contains("ListID")) 
						   { 
							_arraylist.Add("ListID"); 
							} 
						  if(!_column_list.ContainsKey("ListID")) 
								{ 
								_column_list.Add("ListID","明细资料ID" ); 
								} 
						  if(!_list.ContainsKey("ListID")) 
								{ 
								_list.Add("ListID" , new CTableColumn("ListID","" , "Int",4)); 
								} 
		}
							   
		/// <summary>
		/// Every call returns a separate object whose hashtables and name list are created anew by
		/// the constructor.
		/// </summary>
		public static CPara_40031 Instance()
		{
		   return new CPara_40031();
		}
		#endregion
	} 
} 

/*
 * Defines a parameter object with ten properties, mostly text, plus an int ID, a sort number and a
 * single-character status. The private constructor registers them in a fixed order with the
 * inherited CParaBase collections. For each name it adds a ParaProperty holding direction and
 * SqlDbType, the name in an ordered list, a caption in a Hashtable, and a CTableColumn numbered by
 * position 1 to 10. Callers use Instance to get a newly built object and then set the property
 * values.
 */
using System;
using System.Data;
using System.Collections;


namespace PelteVio.Dict
{
	
	/// <summary>
	/// All five collections are inherited from CParaBase, and this class only assigns and fills
	/// them.
	/// </summary>
	public class CPara_2023:EvlaRa.DataLib.CParaBase 
	{
		/// <summary>
		/// The string fields start as "", so unset text properties read as empty strings, not null.
		/// </summary>
		private string _CountryNo="";
		private string _Name="";
		private string _EName="";
		private string _SeaNo="";
		private string _District="";
		private string _Memo="";
		/// <summary>
		/// Status is a char rather than a string and starts as '0', so a new instance already holds
		/// that character.
		/// </summary>
		private char  _Status='0';

		/// <summary>
		/// EditMode and ID have no initializer and read 0 until set.
		/// </summary>
		private int _EditMode;
		private int _ID;
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}
		public int ID
		{
			get{return _ID;}
			set{_ID=value;}
		}
		public string CountryNo
		{
			get{return _CountryNo;}
			set{_CountryNo=value;}
		}
		public string Name
		{
			get{return _Name;}
			set{_Name=value;}
		}
		public string EName
		{
			get{return _EName;}
			set{_EName=value;}
		}
		public string SeaNo
		{
			get{return _SeaNo;}
			set{_SeaNo=value;}
		}
		public string District
		{
			get{return _District;}
			set{_District=value;}
		}
		public string Memo
		{
			get{return _Memo;}
			set{_Memo=value;}
		}
		private int _SortID;
		public int SortID
		{
			get{return _SortID;}
			set{_SortID=value;}
		}
		public char  Status
		{
			get{return _Status;}
			set{_Status=value;}
		}

		/// <summary>
		/// Outside code cannot call this private constructor and must go through Instance. It first
		/// creates or obtains the five collections and then registers properties. Block order sets
		/// the _arraylist order and the CTableColumn positions; for example, CountryNo is the third
		/// block and gets position 3.
		/// </summary>
		private CPara_2023()
		{

			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			// _qurycollection is assigned here but gets no entries in this class.
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

			//参数定义声明
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int )); 
			// Hashtable.Add throws ArgumentException on a duplicate key, and the checks prevent
			// that. A name registered twice would be added once to _arraylist, _column_list and
			// _list. _propertycollection.Add has no such check around it.
			if (!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");				
			}
			if (!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","EditMode");								
			}
			if (!this._list.ContainsKey("EditMode"))
			{
				this._list.Add("EditMode" ,new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));				
			}
			// This is the only InputOutput entry, so in ADO.NET terms the ID parameter can carry a
			// value back after the command runs. Every other entry is Input.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.InputOutput,System.Data.SqlDbType.Int )); 
			if (!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");				
			}
			if (!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID","ID");								
			}
			if (!this._list.ContainsKey("ID"))
			{
				this._list.Add("ID" ,new EvlaRa.DataLib.CTableColumn("ID","","Int",2));				
			}
			// CountryNo is a plain VarChar entry with an empty second CTableColumn argument, like
			// every field in this class.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CountryNo",ParameterDirection.Input,System.Data.SqlDbType.VarChar )); 
			if (!this._arraylist.Contains("CountryNo"))
			{
				this._arraylist.Add("CountryNo");				
			}
			if (!this._column_list.ContainsKey("CountryNo"))
			{
				this._column_list.Add("CountryNo","国家代码");								
			}
			if (!this._list.ContainsKey("CountryNo"))
			{
				this._list.Add("CountryNo" ,new EvlaRa.DataLib.CTableColumn("CountryNo","","VarChar",3));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Name",ParameterDirection.Input,System.Data.SqlDbType.VarChar )); 
			if (!this._arraylist.Contains("Name"))
			{
				this._arraylist.Add("Name");				
			}
			if (!this._column_list.ContainsKey("Name"))
			{
				this._column_list.Add("Name","国家");								
			}
			if (!this._list.ContainsKey("Name"))
			{
				this._list.Add("Name" ,new EvlaRa.DataLib.CTableColumn("Name","","VarChar",4));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EName",ParameterDirection.Input,System.Data.SqlDbType.VarChar )); 
			if (!this._arraylist.Contains("EName"))
			{
				this._arraylist.Add("EName");				
			}
			if (!this._column_list.ContainsKey("EName"))
			{
				this._column_list.Add("EName","英文名称");								
			}
			if (!this._list.ContainsKey("EName"))
			{
				this._list.Add("EName" ,new EvlaRa.DataLib.CTableColumn("EName","","VarChar",5));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SeaNo",ParameterDirection.Input,System.Data.SqlDbType.VarChar )); 
			if (!this._arraylist.Contains("SeaNo"))
			{
				this._arraylist.Add("SeaNo");				
			}
			if (!this._column_list.ContainsKey("SeaNo"))
			{
				this._column_list.Add("SeaNo","海关代码");								
			}
			if (!this._list.ContainsKey("SeaNo"))
			{
				this._list.Add("SeaNo" ,new EvlaRa.DataLib.CTableColumn("SeaNo","","VarChar",6));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("District",ParameterDirection.Input,System.Data.SqlDbType.VarChar )); 
			if (!this._arraylist.Contains("District"))
			{
				this._arraylist.Add("District");				
			}
			if (!this._column_list.ContainsKey("District"))
			{
				this._column_list.Add("District","所属地区");								
			}
			if (!this._list.ContainsKey("District"))
			{
				this._list.Add("District" ,new EvlaRa.DataLib.CTableColumn("District","","VarChar",7));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",ParameterDirection.Input,System.Data.SqlDbType.VarChar )); 
			if (!this._arraylist.Contains("Memo"))
			{
				this._arraylist.Add("Memo");				
			}
			if (!this._column_list.ContainsKey("Memo"))
			{
				this._column_list.Add("Memo","备注");								
			}
			if (!this._list.ContainsKey("Memo"))
			{
				this._list.Add("Memo" ,new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",8));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",ParameterDirection.Input,System.Data.SqlDbType.Int )); 
			if (!this._arraylist.Contains("SortID"))
			{
				this._arraylist.Add("SortID");				
			}
			if (!this._column_list.ContainsKey("SortID"))
			{
				// SortID's caption is its own name, as with EditMode and ID.
				this._column_list.Add("SortID","SortID");								
			}
			if (!this._list.ContainsKey("SortID"))
			{
				this._list.Add("SortID" ,new EvlaRa.DataLib.CTableColumn("SortID","","Int",9));				
			}
			// Status is registered as SqlDbType.Char with type name "Char", matching the char
			// property. Its caption is "IsDel", and as the last block it takes position 10.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",ParameterDirection.Input,System.Data.SqlDbType.Char )); 
			if (!this._arraylist.Contains("Status"))
			{
				this._arraylist.Add("Status");				
			}
			if (!this._column_list.ContainsKey("Status"))
			{
				this._column_list.Add("Status","IsDel");								
			}
			if (!this._list.ContainsKey("Status"))
			{
				this._list.Add("Status" ,new EvlaRa.DataLib.CTableColumn("Status","","Char",10));				
			}
		}

		/// <summary>
		/// Each call returns a separate instance with its own Hashtables and ArrayList.
		/// </summary>
		public static CPara_2023 Instance()
		{
			return new CPara_2023();
		}
	}
}
